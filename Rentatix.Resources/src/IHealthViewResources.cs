/*
 * Declares read-only styling for health-record views: header color and shadow, sizing and colors
 * for bottom and side popups, a profile icon whose container and icon have separate dimensions,
 * and note text color.
 */
using Xamarin.Forms;

namespace Rentatix.Resources
{
    public interface IHealthViewResources
    {
        Color HealthRecordHeaderColor { get; }
        bool HealthRecordHeaderHasShadow { get; }
        Color NavigationLinkMenuItemIconColor { get; }
        Thickness PopupBottomPadding { get; }
        CornerRadius PopupBottomCornerRadius { get; }
        Color PopupBottomHeaderTextColor { get; }
        Color PopupBottomHeaderBackgroundColor { get; }
        double PopupSideWidth { get; }
        Color ProfileIconContainerBackground { get; }
        Color ProfileIconColor { get; }
        double ProfileIconContainerWidth { get; }
        double ProfileIconContainerHeight { get; }
        /// <summary>
        /// This corner radius is a float, while the container width and height beside it are
        /// doubles.
        /// </summary>
        float ProfileIconContainerCornerRadius { get; }
        double ProfileIconIconWidth { get; }
        double ProfileIconIconHeight { get; }
        string ProfileIconIconSource { get; }
        Color NoteTextColor { get; }
    }
}
