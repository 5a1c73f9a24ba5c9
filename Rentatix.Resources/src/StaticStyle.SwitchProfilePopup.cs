/*
 * Defines three StaticStyle entries: the custom switch's colour scheme, a centred profile icon
 * label, and a bottom-popup frame variant built from PopupNormal with padding and margin from the
 * popup theme. Each is written as a StyleBuilder whose indexer pairs a bindable property with its
 * value, and is then handed out as a Style. ProfilIconStyle and PopupBottom are built once during
 * static initialisation, while SwitchStyle is rebuilt whenever it is read.
 */
using JalbeRa.Controls;
using JalbeRa.Helpers;
using Rentatix.Resources.Services;
using Xamarin.Forms;

namespace Rentatix.Resources
{
    /// <summary>
    /// StaticStyle.
    /// </summary>
    public static partial class StaticStyle
    {
        /// <summary>
        /// Gets Switch Style.
        /// </summary>
        public static Style SwitchStyle
        {
            // Each read builds a new Style, so two reads return distinct objects, and the colours
            // are fetched from StaticResource at the moment of the read.
            get
            {
                // Sets the thumb and track colours for each combination of checked and disabled,
                // so every switch state has its own colour.
                return new StyleBuilder<CustomSwitch>
                {
                    [VisualElement.BackgroundColorProperty] = StaticResource.SwitchBackground,
                    [Switch.ThumbColorProperty] = StaticResource.SwitchThumbDefault,
                    [CustomSwitch.ThumbCheckedColorProperty] = StaticResource.SwitchThumbChecked,
                    [CustomSwitch.ThumbDisabledColorProperty] = StaticResource.SwitchThumbDisabled,
                    [CustomSwitch.ThumbCheckedDisabledColorProperty] = StaticResource.SwitchThumbCheckedDisabled,
                    [CustomSwitch.TrackColorProperty] = StaticResource.Track,
                    [CustomSwitch.TrackCheckedColorProperty] = StaticResource.TrackChecked,
                    [CustomSwitch.TrackDisabledColorProperty] = StaticResource.TrackDisabled,
                    [CustomSwitch.TrackCheckedDisabledColorProperty] = StaticResource.TrackCheckedDisabled
                };
            }
        }

        /// <summary>
        /// Gets ProfilIcon Style.
        /// </summary>
        public static Style ProfilIconStyle { get; } = new StyleBuilder<Label>
        {
            [Label.FontFamilyProperty] = StaticResource.FontAwesomeLight,
            [Label.HorizontalOptionsProperty] = LayoutOptions.Center,
            [Label.VerticalOptionsProperty] = LayoutOptions.Center,
            [Label.FontSizeProperty] = 24,
            [Label.TextProperty] = _healthViewResources.ProfileIconIconSource,
            [Label.TextColorProperty] = _healthViewResources.ProfileIconColor
        };

        /// <summary>
        /// Gets Popup Bottom.
        /// </summary>
        public static Style PopupBottom = new StyleBuilder<ShadowFrame>(PopupNormal)
        {
            [Layout.PaddingProperty] = _themeService.PopupTheme.BottomPopupPadding,
            [View.MarginProperty] = _themeService.PopupTheme.BottomPopupMargin
        };
    }
}
