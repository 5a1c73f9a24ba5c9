/*
 * Supplies popup corner radius, margin and padding, plus a separate margin and padding for bottom
 * popups.
 */
using Xamarin.Forms;

namespace Rentatix.Resources.Theme
{
    public interface IPopupTheme
    {
        CornerRadius CornerRadius { get; }

        Thickness Margin { get; }

        Thickness Padding { get; }

        Thickness BottomPopupMargin { get; }

        Thickness BottomPopupPadding { get; }
    }
}
