/*
 * Supplies carousel indicator height and width as read-only doubles.
 */
namespace Rentatix.Resources.Theme
{
    public interface ICarouselTheme
    {
        double CarouselIndicatorHeight { get; }

        double CarouselIndicatorWidth { get; }
    }
}
