using Rentatix.Resources.Theme;

namespace Rentatix.Resources.Gallavia.Theme
{
    public class CarouselTheme : ICarouselTheme
    {
        /// <summary>
        /// Width equals height, so each indicator occupies an 8 by 8 square.
        /// </summary>
        public double CarouselIndicatorHeight => 8;
        public double CarouselIndicatorWidth => 8;
    }
}
