/*
 * Builds two shared styles once, in the static constructor, for the drawer popup header: one for
 * the frame and one for its label.
 */
using JalbeRa;
using Rentatix.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Rentatix.Components.DrawerPopup
{
    internal static class Styles
    {
        public static Style HeaderStyle;
        public static Style HeaderTextStyle;

        static Styles()
        {
            // No shadow, a custom corner radius, and zero padding taken from a default double.
            HeaderStyle = new JalbeRa.Helpers.StyleBuilder<JalbeRa.Controls.ShadowFrame>
            {
                [VisualElement.BackgroundColorProperty] = StaticResource.PopupBottomHeaderBackgroundColor,
                [JalbeRa.Controls.ShadowFrame.CustomCornerRadiusProperty] = StaticResource.HealthViewsPopupBottomCornerRadius,
                [Frame.HasShadowProperty] = false,
                [Layout.PaddingProperty] = new double().ToThickness()
            };

            // Starts from the medium heading label style and adds a vertical margin of 20.
            HeaderTextStyle = new JalbeRa.Helpers.StyleBuilder<Label>(StaticStyle.HeadingMediumLabel)
            {
                [View.MarginProperty] = new Thickness().SetVerticalThickness(20),
            };
        }
    }
}
