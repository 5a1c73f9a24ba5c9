using Xamarin.Forms;

namespace Rentatix.Resources.Theme
{
    /// <summary>
    /// Sizes, shapes and text styling for every button family. Members for the base brand and the
    /// Garronor variant sit side by side, so a variant implements both.
    /// </summary>
    public interface IButtonTheme
    {
        #region 4_STORE Buttons

        /// <summary>
        /// The corner radius for medium and large buttons
        /// </summary>
        /// <example>2</example>
        int ButtonCornerRadius { get; }

        /// <summary>
        /// The exact name of the font to use as button font
        /// </summary>
        /// <example>Synthese-Regular</example>
        string ButtonFontFamily { get; }

        /// <summary>
        /// The font size for small buttons
        /// </summary>
        /// <example>12.1</example>
        double ButtonSmallFontSize { get; }

        /// <summary>
        /// The font size for medium buttons
        /// </summary>
        /// <example>14.3</example>
        double ButtonMediumFontSize { get; }

        /// <summary>
        /// The font size for large buttons
        /// </summary>
        /// <example>14.3</example>
        double ButtonLargeFontSize { get; }

        /// <summary>
        /// The height for a small button
        /// </summary>
        /// <example>26.0</example>
        double ButtonSmallHeight { get; }

        /// <summary>
        /// The height for a medium button
        /// </summary>
        /// <example>36.0</example>
        double ButtonMediumHeight { get; }

        /// <summary>
        /// The height for a large button
        /// </summary>
        /// <example>45.0</example>
        double ButtonLargeHeight { get; }

        /// <summary>
        /// Padding has one value per size, matching the small, medium and large heights above.
        /// </summary>
        Thickness ButtonSmallPadding { get; }
        Thickness ButtonMediumPadding { get; }
        Thickness ButtonLargePadding { get; }

        #endregion

        #region Icon Buttons

        /// <summary>
        /// The font size of the icon for the small button
        /// </summary>
        double IconButtonSmallFontSize { get; }

        /// <summary>
        /// The font size of the icon for the medium button
        /// </summary>
        double IconButtonMediumFontSize { get; }

        /// <summary>
        /// The font size of the icon for the large button
        /// </summary>
        double IconButtonLargeFontSize { get; }

        /// <summary>
        /// The size of the small icon button
        /// </summary>
        double IconButtonSmallSize { get; }

        /// <summary>
        /// The size of the medium icon button
        /// </summary>
        double IconButtonMediumSize { get; }

        /// <summary>
        /// The size of the large icon button
        /// </summary>
        double IconButtonLargeSize { get; }

        /// <summary>
        /// The corner radius of the button
        /// </summary>
        int IconButtonCornerRadius { get; }

        #endregion

        #region Text Toolbar Buttons

        /// <summary>
        /// The size of the text toolbar button
        /// </summary>
        double TextToolbarButtonSize { get; }

        /// <summary>
        /// The margin of the text toolbar button
        /// </summary>
        double TextToolbarButtonMargin { get; }

        #endregion

        #region Bottom Menu Buttons

        /// <summary>
        /// The font size of the bottom menu button
        /// </summary>
        double BottomMenuButtonFontSize { get; }

        /// <summary>
        /// The corner radius of the bottom menu button
        /// </summary>
        int BottomMenuButtonCornerRadius { get; }

        /// <summary>
        /// The height of the bottom menu button
        /// </summary>
        double BottomMenuButtonHeight { get; }

        /// <summary>
        /// The content layout of the bottom menu button
        /// </summary>
        Button.ButtonContentLayout BottomMenuButtonContentLayout { get; }

        /// <summary>
        /// The padding of the bottom menu button
        /// </summary>
        Thickness BottomMenuButtonPadding { get; }

        #endregion

        #region Outlined Buttons

        /// <summary>
        /// The width of the border of the button in normal state
        /// </summary>
        double OutlinedButtonBorderWidth { get; }

        /// <summary>
        /// The width of the border of the button in pressed state
        /// </summary>
        double OutlinedButtonBorderPressedWidth { get; }

        #endregion

        #region Text Buttons

        /// <summary>
        /// The case transformation of all letters of a text button
        /// </summary>
        TextTransform TextButtonTextTransform { get; }

        /// <summary>
        /// Whether the text font is underlined
        /// </summary>
        bool TextButtonTextUnderlined { get; }

        /// <summary>
        /// The case transformation of all letters of a link button
        /// </summary>
        TextTransform LinkButtonTextTransform { get; }

        /// <summary>
        /// Whether the text font is underlined
        /// </summary>
        bool LinkButtonTextUnderlined { get; }

        #endregion
        #region 9_RPM Buttons

        /// <summary>
        /// The corner radius for small buttons
        /// </summary>
        /// <example>4</example>
        int Rpm9SmallButtonCornerRadius { get; }

        /// <summary>
        /// The corner radius for medium buttons
        /// </summary>
        /// <example>4</example>
        int Rpm9MediumButtonCornerRadius { get; }

        /// <summary>
        /// The exact name of the font to use as button font
        /// </summary>
        /// <example>Synthese-Regular</example>
        string Rpm9ButtonFontFamily { get; }

        /// <summary>
        /// The font size for small buttons
        /// </summary>
        /// <example>13</example>
        double Rpm9SmallButtonFontSize { get; }

        /// <summary>
        /// The font size for medium buttons
        /// </summary>
        /// <example>15</example>
        double Rpm9MediumButtonFontSize { get; }

        /// <summary>
        /// The height for a small button
        /// </summary>
        /// <example>24.0</example>
        double Rpm9SmallButtonHeight { get; }

        /// <summary>
        /// The height for a medium button
        /// </summary>
        /// <example>32.0</example>
        double Rpm9MediumButtonHeight { get; }
        /// <summary>
        /// Garronor icon buttons come in small and medium sizes only, with no large size.
        /// </summary>
        double Rpm9IconButtonSmallSize { get; }
        double Rpm9IconButtonMediumSize { get; }

        /// <summary>
        /// Garronor buttons have small and medium sizes only. These paddings go with
        /// Rpm9SmallButtonHeight (24) and Rpm9MediumButtonHeight (32).
        /// </summary>
        Thickness Rpm9SmallButtonPadding { get; }
        Thickness Rpm9MediumButtonPadding { get; }

        /// <summary>
        /// There is one border width for all Garronor buttons, unlike the separate normal and pressed
        /// outline widths for base buttons.
        /// </summary>
        double Rpm9ButtonBorderWidth { get; }

        /// <summary>
        /// A height request for Garronor text buttons, apart from the small and medium heights above.
        /// </summary>
        double Rpm9TextButtonHeightRequest { get; }

        Thickness Rpm9TextButtonPadding { get; }

        #endregion

        #region Quick Link Small Buttons

        /// <summary>
        /// The font size of the small quick link buttons
        /// </summary>
        double QuickLinkButtonFontSize { get; }

        /// <summary>
        /// The width of the small quick link buttons
        /// </summary>
        double QuickLinkButtonWidth { get; }

        /// <summary>
        /// The height of the small quick link buttons
        /// </summary>
        double QuickLinkButtonHeight { get; }

        /// <summary>
        /// The corner radius of the small quick link buttons
        /// </summary>
        int QuickLinkButtonCornerRadius { get; }

        /// <summary>
        /// The font size of the small quick link badge
        /// </summary>
        double QuickLinkBadgeFontSize { get; }

        /// <summary>
        /// The width of the small quick link badge
        /// </summary>
        double QuickLinkBadgeWidth { get; }

        /// <summary>
        /// The height of the small quick link badge
        /// </summary>
        double QuickLinkBadgeHeight { get; }

        /// <summary>
        /// The corner radius of the small quick link badge
        /// </summary>
        int QuickLinkBadgeCornerRadius { get; }

        #endregion

        /// <summary>
        /// Garronor action buttons are declared outside the 9_RPM region and have a small size only.
        /// </summary>
        double Rpm9ActionButtonSmallFontSize { get; }

        double Rpm9ActionButtonSmallSize { get; }

        int Rpm9ActionButtonCornerRadius { get; }
    }
}
