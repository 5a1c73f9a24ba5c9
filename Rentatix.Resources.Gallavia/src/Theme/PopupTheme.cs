/*
 * Shapes popups with corners rounded by 16 and a 24 margin and padding on every side. Bottom
 * popups sit flush, with margin 0, and have 32 below their content instead of 24.
 */
using Rentatix.Resources.Theme;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia.Theme
{
    public class PopupTheme : IPopupTheme
    {
        public CornerRadius CornerRadius => new CornerRadius(16);
        public Thickness Margin => new Thickness(24);
        public Thickness Padding => new Thickness(24);
        public Thickness BottomPopupMargin => new Thickness(0);
        /// <summary>
        /// The arguments run left, top, right, bottom, so only the bottom differs here.
        /// </summary>
        public Thickness BottomPopupPadding => new Thickness(24, 24, 24, 32);
    }
}
