using Xamarin.Forms;

namespace Rentatix.Resources.Theme
{
    /// <summary>
    /// Sizes and timing for the loading indicator.
    /// </summary>
    public interface IActivityIndicatorTheme
    {
        int CursorWidth { get; }

        /// <summary>
        /// Unsigned, so a negative speed cannot be expressed.
        /// </summary>
        uint CursorSpeed { get; }

        bool HasShadow { get; }

        double Height { get; }

        Thickness Padding { get; }

        /// <summary>
        /// A float, unlike the int corner radii of the button and entry themes.
        /// </summary>
        float CornerRadius { get; }
    }
}
