/*
 * Builds the Xamarin.Forms styles for custom buttons and for the font-glyph image sources shown
 * inside them, by stacking StyleBuilder layers. A private base supplies one variant's colors
 * (bottom menu, link, link with default colors, primary). A size helper takes that base as its
 * argument and adds one tier's geometry, and a public property pairs the two, e.g.
 * MediumPrimaryButton = MediumButton(PrimaryButtonBase). Sizes, radii, padding and some text
 * settings come from the IThemeService's ButtonTheme, while colors and fonts come from
 * StaticResource. Every member is expression-bodied, so each read runs a new StyleBuilder and
 * looks the theme service up again.
 */
using JalbeRa;
using JalbeRa.Controls;
using JalbeRa.Helpers;
using Rentatix.Resources.Services;
using Xamarin.Forms;

namespace Rentatix.Resources
{
    public static partial class StaticStyle
    {
        /// <summary>
        /// Resolved through DependencyService on every access and never stored. An IThemeService
        /// implementation must therefore be registered before any style that reads ButtonTheme is
        /// requested, and every size helper below reads it.
        /// </summary>
        private static IThemeService _themeService => DependencyService.Get<IThemeService>();

        /// <summary>
        /// Shared by both bottom-menu button states. Highlight, background, pressed, disabled and
        /// shadow colors are all transparent, so only the text color shows state. The normal text
        /// color is left for the two public variants. Height, radius, font size and padding come
        /// from the bottom-menu entries of ButtonTheme, not the general button tiers, and
        /// TextTransform.None keeps labels as written.
        /// </summary>
        private static Style BaseBottomMenuButton => new StyleBuilder<CustomButton>
        {
            [CustomButton.Android_HighlightColorProperty] = Color.Transparent,
            [CustomButton.BackgroundPressedColorProperty] = Color.Transparent,
            [CustomButton.BackgroundDisabledColorProperty] = Color.Transparent,
            [VisualElement.BackgroundColorProperty] = Color.Transparent,
            [Button.ContentLayoutProperty] = StaticResource.MenuButtonContentLayout,
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.BottomMenuButtonCornerRadius,
            [Button.FontFamilyProperty] = StaticResource.FontBody,
            [Button.FontSizeProperty] = _themeService.ButtonTheme.BottomMenuButtonFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.BottomMenuButtonHeight,
            [CustomButton.ShadowColorProperty] = Color.Transparent,
            [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonTextForegroundDisabled,
            [Button.PaddingProperty] = _themeService.ButtonTheme.BottomMenuButtonPadding,
            [Button.TextTransformProperty] = TextTransform.None
        };

        /// <summary>
        /// Differs from BottomMenuButton only in the normal text color. Both set the same pressed
        /// text color, so a pressed button looks the same whether or not it is selected.
        /// </summary>
        public static Style SelectedBottomMenuButton => new StyleBuilder<CustomButton>(BaseBottomMenuButton)
        {
            [Button.TextColorProperty] = StaticResource.BottomMenuTextSelected,
            [CustomButton.TextPressedColorProperty] = StaticResource.BottomMenuTextPressed
        };

        /// <summary>
        /// Unselected counterpart of SelectedBottomMenuButton. Each read builds a new base, so
        /// switch a button's state by assigning the other property rather than by changing a Style
        /// obtained earlier.
        /// </summary>
        public static Style BottomMenuButton => new StyleBuilder<CustomButton>(BaseBottomMenuButton)
        {
            [Button.TextColorProperty] = StaticResource.BottomMenuText,
            [CustomButton.TextPressedColorProperty] = StaticResource.BottomMenuTextPressed
        };

        /// <summary>
        /// Glyph size is the literal 16, not a ButtonTheme value, so bottom-menu icons do not
        /// follow theme font sizes. The disabled color is the same resource as the disabled text
        /// color in BaseBottomMenuButton.
        /// </summary>
        private static Style BottomMenuCustomFontImageSourceBase => new StyleBuilder<CustomFontImageSource>
        {
            [FontImageSource.SizeProperty] = 16,
            [CustomFontImageSource.MarginProperty] = new Thickness(0),
            [CustomFontImageSource.DisabledColorProperty] = StaticResource.ButtonTextForegroundDisabled
        };

        /// <summary>
        /// On Android the pressed and focused-pressed glyph colors use ButtonTextImagePressed,
        /// whereas the unselected variant uses BottomMenuTextPressed. The focused color is
        /// BottomMenuTextPressed in both.
        /// </summary>
        public static Style SelectedBottomMenuButtonCustomFontImageSource => new StyleBuilder<CustomFontImageSource>(BottomMenuCustomFontImageSourceBase)
        {
            [FontImageSource.ColorProperty] = StaticResource.BottomMenuTextSelected,
            [CustomFontImageSource.FocusedColorProperty] = StaticResource.BottomMenuTextPressed,
            [CustomFontImageSource.Android_PressedColorProperty] = StaticResource.ButtonTextImagePressed,
            [CustomFontImageSource.Android_FocusedPressedColorProperty] = StaticResource.ButtonTextImagePressed
        };

        /// <summary>
        /// All three interaction colors are BottomMenuTextPressed, matching the pressed text color
        /// that BottomMenuButton sets.
        /// </summary>
        public static Style BottomMenuButtonCustomFontImageSource => new StyleBuilder<CustomFontImageSource>(BottomMenuCustomFontImageSourceBase)
        {
            [FontImageSource.ColorProperty] = StaticResource.BottomMenuText,
            [CustomFontImageSource.FocusedColorProperty] = StaticResource.BottomMenuTextPressed,
            [CustomFontImageSource.Android_PressedColorProperty] = StaticResource.BottomMenuTextPressed,
            [CustomFontImageSource.Android_FocusedPressedColorProperty] = StaticResource.BottomMenuTextPressed
        };

        /// <summary>
        /// Text-button size tier: baseStyle supplies the colors and these entries add the large
        /// geometry from ButtonTheme. Corner radius and font family are the same values in all
        /// three text tiers; only font size, height and padding differ. This helper sets FontFamily
        /// to ButtonFontFamily, so it is paired with the text bases, which set no font family,
        /// while the icon bases go through the icon helpers.
        /// </summary>
        private static Style LargeButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.ButtonCornerRadius,
            [Button.FontFamilyProperty] = _themeService.ButtonTheme.ButtonFontFamily,
            [Button.FontSizeProperty] = _themeService.ButtonTheme.ButtonLargeFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.ButtonLargeHeight,
            [Button.PaddingProperty] = _themeService.ButtonTheme.ButtonLargePadding
        };

        /// <summary>
        /// Medium tier of the LargeButton pattern. Keep the three text tiers setting the same five
        /// properties, so each tier fully defines a button's geometry whichever tier is chosen.
        /// </summary>
        private static Style MediumButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.ButtonCornerRadius,
            [Button.FontFamilyProperty] = _themeService.ButtonTheme.ButtonFontFamily,
            [Button.FontSizeProperty] = _themeService.ButtonTheme.ButtonMediumFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.ButtonMediumHeight,
            [Button.PaddingProperty] = _themeService.ButtonTheme.ButtonMediumPadding
        };

        /// <summary>
        /// Small tier. Together with MediumButton and LargeButton it is how the public link,
        /// default-color link and primary text buttons in this file get their size.
        /// </summary>
        private static Style SmallButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.ButtonCornerRadius,
            [Button.FontFamilyProperty] = _themeService.ButtonTheme.ButtonFontFamily,
            [Button.FontSizeProperty] = _themeService.ButtonTheme.ButtonSmallFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.ButtonSmallHeight,
            [Button.PaddingProperty] = _themeService.ButtonTheme.ButtonSmallPadding
        };

        /// <summary>
        /// Icon-button tier. The one size value feeds both HeightRequest and WidthRequest, so the
        /// button is square: an IconButtonLargeSize of 48 yields a 48 by 48 request. RoundedCorners
        /// is false and the radius comes from IconButtonCornerRadius. Font family is not set here,
        /// so the icon bases' FontAwesomeLight family is not touched by this layer.
        /// </summary>
        private static Style LargeIconButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.FontSizeProperty] = _themeService.ButtonTheme.IconButtonLargeFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.IconButtonLargeSize,
            [CustomButton.RoundedCornersProperty] = false,
            [VisualElement.WidthRequestProperty] = _themeService.ButtonTheme.IconButtonLargeSize,
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.IconButtonCornerRadius
        };

        /// <summary>
        /// Same square pattern as LargeIconButton with the medium size and font size. The corner
        /// radius entry is shared by all three icon tiers.
        /// </summary>
        private static Style MediumIconButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.FontSizeProperty] = _themeService.ButtonTheme.IconButtonMediumFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.IconButtonMediumSize,
            [CustomButton.RoundedCornersProperty] = false,
            [VisualElement.WidthRequestProperty] = _themeService.ButtonTheme.IconButtonMediumSize,
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.IconButtonCornerRadius
        };

        /// <summary>
        /// Small square tier. None of the three icon tiers sets padding, unlike the text tiers.
        /// </summary>
        private static Style SmallIconButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.FontSizeProperty] = _themeService.ButtonTheme.IconButtonSmallFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.IconButtonSmallSize,
            [CustomButton.RoundedCornersProperty] = false,
            [VisualElement.WidthRequestProperty] = _themeService.ButtonTheme.IconButtonSmallSize,
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.IconButtonCornerRadius
        };

        /// <summary>
        /// Sizes a glyph image to ButtonLargeFontSize, the value LargeButton uses for text, so an
        /// icon beside a large button's label renders at the label's size. The base supplies the
        /// colors.
        /// </summary>
        public static Style LargeButtonCustomFontImageSource(Style baseStyle) => new StyleBuilder<CustomFontImageSource>(baseStyle)
        {
            [FontImageSource.SizeProperty] = _themeService.ButtonTheme.ButtonLargeFontSize
        };

        /// <summary>
        /// Medium counterpart. If ButtonMediumFontSize is 14, then both the MediumPrimaryButton
        /// text and the MediumPrimaryButtonCustomFontImageSource glyph use 14.
        /// </summary>
        public static Style MediumButtonCustomFontImageSource(Style baseStyle) => new StyleBuilder<CustomFontImageSource>(baseStyle)
        {
            [FontImageSource.SizeProperty] = _themeService.ButtonTheme.ButtonMediumFontSize
        };

        /// <summary>
        /// Small counterpart. These three glyph-size helpers are public and accept any base, so a
        /// caller can pair its own color layer with the standard tier sizes.
        /// </summary>
        public static Style SmallButtonCustomFontImageSource(Style baseStyle) => new StyleBuilder<CustomFontImageSource>(baseStyle)
        {
            [FontImageSource.SizeProperty] = _themeService.ButtonTheme.ButtonSmallFontSize
        };

        /// <summary>
        /// No public style in this file calls the Garronor modifiers; the public styles that use them
        /// must be built from this helper elsewhere in the partial class.
        /// </summary>
        private static Style Rpm9MediumButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.Rpm9MediumButtonCornerRadius,
            [Button.FontFamilyProperty] = _themeService.ButtonTheme.Rpm9ButtonFontFamily,
            [Button.FontSizeProperty] = _themeService.ButtonTheme.Rpm9MediumButtonFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.Rpm9MediumButtonHeight,
            [Button.PaddingProperty] = _themeService.ButtonTheme.Rpm9MediumButtonPadding
        };

        /// <summary>
        /// Small counterpart of Rpm9MediumButton. Radius, font size, height and padding come from
        /// the Rpm9 small entries, and the font family is the same Rpm9ButtonFontFamily used by the
        /// other Rpm9 text helpers.
        /// </summary>
        private static Style Rpm9SmallButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.Rpm9SmallButtonCornerRadius,
            [Button.FontFamilyProperty] = _themeService.ButtonTheme.Rpm9ButtonFontFamily,
            [Button.FontSizeProperty] = _themeService.ButtonTheme.Rpm9SmallButtonFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.Rpm9SmallButtonHeight,
            [Button.PaddingProperty] = _themeService.ButtonTheme.Rpm9SmallButtonPadding
        };

        /// <summary>
        /// Unlike the general icon tiers, this one is not necessarily square. Height comes from
        /// Rpm9SmallButtonHeight while width comes from Rpm9IconButtonSmallSize, and padding is
        /// applied. Font family is left to the base, as in the other icon helpers.
        /// </summary>
        private static Style Rpm9SmallIconButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.Rpm9SmallButtonCornerRadius,
            [Button.FontSizeProperty] = _themeService.ButtonTheme.Rpm9SmallButtonFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.Rpm9SmallButtonHeight,
            [CustomButton.RoundedCornersProperty] = false,
            [Button.PaddingProperty] = _themeService.ButtonTheme.Rpm9SmallButtonPadding,
            [VisualElement.WidthRequestProperty] = _themeService.ButtonTheme.Rpm9IconButtonSmallSize
        };

        /// <summary>
        /// Medium counterpart of Rpm9SmallIconButton. It uses the same split: the height matches
        /// the Rpm9 medium text button, and the width comes from a separate icon size.
        /// </summary>
        private static Style Rpm9MediumIconButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.Rpm9MediumButtonCornerRadius,
            [Button.FontSizeProperty] = _themeService.ButtonTheme.Rpm9MediumButtonFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.Rpm9MediumButtonHeight,
            [CustomButton.RoundedCornersProperty] = false,
            [Button.PaddingProperty] = _themeService.ButtonTheme.Rpm9MediumButtonPadding,
            [VisualElement.WidthRequestProperty] = _themeService.ButtonTheme.Rpm9IconButtonMediumSize
        };

        /// <summary>
        /// The only helper here that sets RoundedCorners to true. Height and width share
        /// Rpm9ActionButtonSmallSize, so the button is square, and it has its own corner radius and
        /// font size.
        /// </summary>
        private static Style Rpm9SmallActionButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.FontSizeProperty] = _themeService.ButtonTheme.Rpm9ActionButtonSmallFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.Rpm9ActionButtonSmallSize,
            [CustomButton.RoundedCornersProperty] = true,
            [VisualElement.WidthRequestProperty] = _themeService.ButtonTheme.Rpm9ActionButtonSmallSize,
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.Rpm9ActionButtonCornerRadius
        };

        /// <summary>
        /// Same fields as Rpm9MediumButton except for height and padding, which come from the Garronor
        /// text-button entries.
        /// </summary>
        private static Style Rpm9TextMediumButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.Rpm9MediumButtonCornerRadius,
            [Button.FontFamilyProperty] = _themeService.ButtonTheme.Rpm9ButtonFontFamily,
            [Button.FontSizeProperty] = _themeService.ButtonTheme.Rpm9MediumButtonFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.Rpm9TextButtonHeightRequest,
            [Button.PaddingProperty] = _themeService.ButtonTheme.Rpm9TextButtonPadding
        };

        /// <summary>
        /// Icon form of Rpm9TextMediumButton. It keeps the same text-button height and padding,
        /// turns RoundedCorners off and takes its width from Rpm9IconButtonMediumSize. It sets no
        /// font family, so the base's font is not overridden by this layer.
        /// </summary>
        private static Style Rpm9TextMediumIconButton(Style baseStyle) => new StyleBuilder<CustomButton>(baseStyle)
        {
            [Button.CornerRadiusProperty] = _themeService.ButtonTheme.Rpm9MediumButtonCornerRadius,
            [Button.FontSizeProperty] = _themeService.ButtonTheme.Rpm9MediumButtonFontSize,
            [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.Rpm9TextButtonHeightRequest,
            [CustomButton.RoundedCornersProperty] = false,
            [Button.PaddingProperty] = _themeService.ButtonTheme.Rpm9TextButtonPadding,
            [VisualElement.WidthRequestProperty] = _themeService.ButtonTheme.Rpm9IconButtonMediumSize
        };

        /// <summary>
        /// Glyph size equals Rpm9ActionButtonSmallFontSize, the font size Rpm9SmallActionButton
        /// gives the button text.
        /// </summary>
        public static Style Rpm9SmallActionButtonCustomFontImageSource(Style baseStyle) => new StyleBuilder<CustomFontImageSource>(baseStyle)
        {
            [FontImageSource.SizeProperty] = _themeService.ButtonTheme.Rpm9ActionButtonSmallFontSize
        };

        /// <summary>
        /// Color layer for link buttons, taking every state's color from the ButtonLink resources.
        /// Unlike PrimaryButtonBase, text transform and underlining come from ButtonTheme, so the
        /// theme decides whether link text is recased or underlined.
        /// </summary>
        private static Style LinkButtonBase => new StyleBuilder<CustomButton>
        {
            [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonLinkHighlight,
            [VisualElement.BackgroundColorProperty] = StaticResource.ButtonLinkBackground,
            [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonLinkBackgroundDisabled,
            [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonLinkBackgroundPressed,
            [CustomButton.ShadowColorProperty] = StaticResource.ButtonLinkShadow,
            [Button.TextColorProperty] = StaticResource.ButtonLinkForeground,
            [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonLinkForegroundDisabled,
            [CustomButton.TextPressedColorProperty] = StaticResource.ButtonLinkForegroundPressed,
            [Button.TextTransformProperty] = _themeService.ButtonTheme.LinkButtonTextTransform,
            [CustomButton.TextUnderlinedProperty] = _themeService.ButtonTheme.LinkButtonTextUnderlined
        };
        /// <summary>
        /// Each read builds a new LinkButtonBase and wraps it in the chosen text tier.
        /// </summary>
        public static Style SmallLinkButton => SmallButton(LinkButtonBase);
        public static Style MediumLinkButton => MediumButton(LinkButtonBase);
        public static Style LargeLinkButton => LargeButton(LinkButtonBase);

        /// <summary>
        /// Same colors as LinkButtonBase, with three differences: the FontAwesomeLight font, so
        /// Text holds an icon glyph; no underline entry; and TextTransform.None, so the glyph text
        /// is kept as written.
        /// </summary>
        private static Style LinkIconButtonBase => new StyleBuilder<CustomButton>
        {
            [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonLinkHighlight,
            [VisualElement.BackgroundColorProperty] = StaticResource.ButtonLinkBackground,
            [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonLinkBackgroundDisabled,
            [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonLinkBackgroundPressed,
            [Button.FontFamilyProperty] = StaticResource.FontAwesomeLight,
            [CustomButton.ShadowColorProperty] = StaticResource.ButtonLinkShadow,
            [Button.TextColorProperty] = StaticResource.ButtonLinkForeground,
            [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonLinkForegroundDisabled,
            [CustomButton.TextPressedColorProperty] = StaticResource.ButtonLinkForegroundPressed,
            [Button.TextTransformProperty] = TextTransform.None
        };

        /// <summary>
        /// Icon tiers do not set FontFamily, so these buttons keep FontAwesomeLight from
        /// LinkIconButtonBase.
        /// </summary>
        public static Style SmallLinkIconButton => SmallIconButton(LinkIconButtonBase);
        public static Style MediumLinkIconButton => MediumIconButton(LinkIconButtonBase);
        public static Style LargeLinkIconButton => LargeIconButton(LinkIconButtonBase);

        /// <summary>
        /// Glyph colors for images inside link buttons, layered on CustomFontImageSourceBase. The
        /// focused state and both Android pressed states share ButtonLinkImagePressed. Size is left
        /// for the public wrappers below.
        /// </summary>
        private static Style LinkButtonCustomFontImageSource => new StyleBuilder<CustomFontImageSource>(CustomFontImageSourceBase)
        {
            [FontImageSource.ColorProperty] = StaticResource.ButtonLinkImage,
            [CustomFontImageSource.DisabledColorProperty] = StaticResource.ButtonLinkImageDisabled,
            [CustomFontImageSource.FocusedColorProperty] = StaticResource.ButtonLinkImagePressed,
            [CustomFontImageSource.Android_PressedColorProperty] = StaticResource.ButtonLinkImagePressed,
            [CustomFontImageSource.Android_FocusedPressedColorProperty] = StaticResource.ButtonLinkImagePressed
        };

        /// <summary>
        /// Feeds the link glyph colors through the public glyph-size helpers, so each glyph's size
        /// tracks the link text button of the same tier.
        /// </summary>
        public static Style SmallLinkButtonCustomFontImageSource => SmallButtonCustomFontImageSource(LinkButtonCustomFontImageSource);
        public static Style MediumLinkButtonCustomFontImageSource => MediumButtonCustomFontImageSource(LinkButtonCustomFontImageSource);
        public static Style LargeLinkButtonCustomFontImageSource => LargeButtonCustomFontImageSource(LinkButtonCustomFontImageSource);

        /// <summary>
        /// Variant of LinkButtonBase whose three text colors come from the general palette
        /// (PrimaryMain, TextDisabled, ActionPrimaryMainFocus) instead of the ButtonLink foreground
        /// entries. Background, highlight and shadow stay on the link resources, and transform and
        /// underline still come from ButtonTheme.
        /// </summary>
        private static Style LinkDefaultColorButtonBase => new StyleBuilder<CustomButton>
        {
            [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonLinkHighlight,
            [VisualElement.BackgroundColorProperty] = StaticResource.ButtonLinkBackground,
            [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonLinkBackgroundDisabled,
            [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonLinkBackgroundPressed,
            [CustomButton.ShadowColorProperty] = StaticResource.ButtonLinkShadow,
            [Button.TextColorProperty] = StaticResource.PrimaryMain,
            [CustomButton.TextDisabledColorProperty] = StaticResource.TextDisabled,
            [CustomButton.TextPressedColorProperty] = StaticResource.ActionPrimaryMainFocus,
            [Button.TextTransformProperty] = _themeService.ButtonTheme.LinkButtonTextTransform,
            [CustomButton.TextUnderlinedProperty] = _themeService.ButtonTheme.LinkButtonTextUnderlined
        };
        /// <summary>
        /// Only text-button tiers are built from this base in this file; no icon or glyph-image
        /// variant pairs with it here.
        /// </summary>
        public static Style SmallLinkDefaultColorButton => SmallButton(LinkDefaultColorButtonBase);
        public static Style MediumLinkDefaultColorButton => MediumButton(LinkDefaultColorButtonBase);
        public static Style LargeLinkDefaultColorButton => LargeButton(LinkDefaultColorButtonBase);

        /// <summary>
        /// Color layer for filled primary buttons, drawn from the ButtonPrimary resources. Text
        /// transform is fixed to None and no underline entry is set, unlike the two link bases.
        /// </summary>
        private static Style PrimaryButtonBase => new StyleBuilder<CustomButton>
        {
            [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonPrimaryHighlight,
            [VisualElement.BackgroundColorProperty] = StaticResource.ButtonPrimaryBackground,
            [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonPrimaryBackgroundDisabled,
            [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonPrimaryBackgroundPressed,
            [CustomButton.ShadowColorProperty] = StaticResource.ButtonPrimaryShadow,
            [Button.TextColorProperty] = StaticResource.ButtonPrimaryForeground,
            [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonPrimaryForegroundDisabled,
            [CustomButton.TextPressedColorProperty] = StaticResource.ButtonPrimaryForegroundPressed,
            [Button.TextTransformProperty] = TextTransform.None
        };
        /// <summary>
        /// Same tiering as the link buttons: colors come from PrimaryButtonBase and geometry from
        /// the chosen text tier.
        /// </summary>
        public static Style SmallPrimaryButton => SmallButton(PrimaryButtonBase);
        public static Style MediumPrimaryButton => MediumButton(PrimaryButtonBase);
        public static Style LargePrimaryButton => LargeButton(PrimaryButtonBase);

        /// <summary>
        /// PrimaryButtonBase's entries plus the FontAwesomeLight font. Both primary bases list the
        /// same color entries separately, so a palette change has to be made in both.
        /// </summary>
        private static Style PrimaryIconButtonBase => new StyleBuilder<CustomButton>
        {
            [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonPrimaryHighlight,
            [VisualElement.BackgroundColorProperty] = StaticResource.ButtonPrimaryBackground,
            [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonPrimaryBackgroundDisabled,
            [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonPrimaryBackgroundPressed,
            [Button.FontFamilyProperty] = StaticResource.FontAwesomeLight,
            [CustomButton.ShadowColorProperty] = StaticResource.ButtonPrimaryShadow,
            [Button.TextColorProperty] = StaticResource.ButtonPrimaryForeground,
            [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonPrimaryForegroundDisabled,
            [CustomButton.TextPressedColorProperty] = StaticResource.ButtonPrimaryForegroundPressed,
            [Button.TextTransformProperty] = TextTransform.None
        };

        /// <summary>
        /// Square primary icon buttons. Size comes from the icon tiers, while color and font come
        /// from PrimaryIconButtonBase.
        /// </summary>
        public static Style SmallPrimaryIconButton => SmallIconButton(PrimaryIconButtonBase);
        public static Style MediumPrimaryIconButton => MediumIconButton(PrimaryIconButtonBase);
        public static Style LargePrimaryIconButton => LargeIconButton(PrimaryIconButtonBase);

        /// <summary>
        /// Glyph colors for images inside primary buttons reuse the foreground text resources, so
        /// the icon matches the label. The focused color is the normal foreground, while the
        /// Android pressed states use the pressed foreground.
        /// </summary>
        private static Style PrimaryButtonCustomFontImageSource => new StyleBuilder<CustomFontImageSource>(CustomFontImageSourceBase)
        {
            [FontImageSource.ColorProperty] = StaticResource.ButtonPrimaryForeground,
            [CustomFontImageSource.DisabledColorProperty] = StaticResource.ButtonPrimaryForegroundDisabled,
            [CustomFontImageSource.FocusedColorProperty] = StaticResource.ButtonPrimaryForeground,
            [CustomFontImageSource.Android_PressedColorProperty] = StaticResource.ButtonPrimaryForegroundPressed,
            [CustomFontImageSource.Android_FocusedPressedColorProperty] = StaticResource.ButtonPrimaryForegroundPressed
        };

        /// <summary>
        /// Each glyph tier matches the primary text button of the same tier; for example, Large
        /// uses ButtonLargeFontSize for both the label and the glyph.
        /// </summary>
        public static Style SmallPrimaryButtonCustomFontImageSource => SmallButtonCustomFontImageSource(PrimaryButtonCustomFontImageSource);
        public static Style MediumPrimaryButtonCustomFontImageSource => MediumButtonCustomFontImageSource(PrimaryButtonCustomFontImageSource);
        public static Style LargePrimaryButtonCustomFontImageSource => LargeButtonCustomFontImageSource(PrimaryButtonCustomFontImageSource);
    }
}
