/*
 * Builds read-only Xamarin.Forms Style properties for buttons, a quick-link badge and font-icon
 * image sources, as part of the static style class. Each private base property fills a
 * StyleBuilder with bindable-property values, calls GetStyle, and is then passed to a size helper
 * that a public property returns. The values come from StaticResource colours and fonts or from
 * the theme service's ButtonTheme. Every property is an expression-bodied getter, so each read
 * builds a new builder and a new Style and reads the theme and resources again, and nothing is
 * cached between reads. The disabled action-button variants are built from the finished small
 * styles rather than from the bases, so reading one of them first rebuilds the small style and its
 * base.
 */
using JalbeRa.Controls;
using JalbeRa.Helpers;
using Rentatix.Resources.Services;
using Xamarin.Forms;

namespace Rentatix.Resources
{
    public static partial class StaticStyle
    {
        /// <summary>
        /// Sets a transparent Android highlight plus corner radius, width, height and font size,
        /// all read from ButtonTheme when the property is read. It sets no colours or font family,
        /// so those come from the control or from other styles. It is returned as built and not
        /// passed through any size helper.
        /// </summary>
        public static Style QuickLinkButton
        {
            // Each read creates a fresh builder, so a theme change is picked up by the next read,
            // but a Style already obtained is not rebuilt.
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = Color.Transparent,
                    [Button.CornerRadiusProperty] = _themeService.ButtonTheme.QuickLinkButtonCornerRadius,
                    [VisualElement.WidthRequestProperty] = _themeService.ButtonTheme.QuickLinkButtonWidth,
                    [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.QuickLinkButtonHeight,
                    [Button.FontSizeProperty] = _themeService.ButtonTheme.QuickLinkButtonFontSize,
                }
                .GetStyle();
        }

        /// <summary>
        /// Targets BoxView rather than CustomButton. It sets only the corner radius and requested
        /// width and height, all from ButtonTheme, so the box's colour must come from the caller.
        /// </summary>
        public static Style QuickLinkBadge
        {
            get => new StyleBuilder<BoxView>
                {
                    [BoxView.CornerRadiusProperty] = _themeService.ButtonTheme.QuickLinkBadgeCornerRadius,
                    [VisualElement.WidthRequestProperty] = _themeService.ButtonTheme.QuickLinkBadgeWidth,
                    [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.QuickLinkBadgeHeight,
                }
                .GetStyle();
        }

        #region Reverse Button
        /// <summary>
        /// Holds the reverse family's colour for every state this CustomButton setter list
        /// distinguishes: resting, disabled and pressed background, border and text, plus shadow
        /// and Android highlight. TextTransform.None leaves the label text as written instead of
        /// letting the platform transform its casing.
        /// </summary>
        private static Style ReverseButtonBase
        {
            get => new StyleBuilder<CustomButton>
            {
                [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonReverseHighlight,
                [VisualElement.BackgroundColorProperty] = StaticResource.ButtonReverseBackground,
                [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonReverseBackgroundDisabled,
                [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonReverseBackgroundPressed,
                [Button.BorderColorProperty] = StaticResource.ButtonReverseBorder,
                [CustomButton.BorderDisabledColorProperty] = StaticResource.ButtonReverseBorderDisabled,
                [CustomButton.BorderPressedColorProperty] = StaticResource.ButtonReverseBorderPressed,
                [CustomButton.ShadowColorProperty] = StaticResource.ButtonReverseShadow,
                [Button.TextColorProperty] = StaticResource.ButtonReverseForeground,
                [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonReverseForegroundDisabled,
                [CustomButton.TextPressedColorProperty] = StaticResource.ButtonReverseForegroundPressed,
                [Button.TextTransformProperty] = TextTransform.None,
            }
            .GetStyle();
        }

        /// <summary>
        /// Each size passes a freshly built base to its size helper, so the three sizes never share
        /// a base instance. A colour changed in ReverseButtonBase changes all three sizes.
        /// </summary>
        public static Style LargeReverseButton => LargeButton(ReverseButtonBase);
        public static Style MediumReverseButton => MediumButton(ReverseButtonBase);
        public static Style SmallReverseButton => SmallButton(ReverseButtonBase);
        #endregion

        #region Reverse Icon Button
        /// <summary>
        /// Repeats every setter of ReverseButtonBase and adds FontAwesomeLight as the font family,
        /// so the label is rendered in that font. A colour change to the reverse family has to be
        /// made in both bases to keep the text and icon buttons matching.
        /// </summary>
        private static Style ReverseIconButtonBase
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonReverseHighlight,
                    [VisualElement.BackgroundColorProperty] = StaticResource.ButtonReverseBackground,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonReverseBackgroundDisabled,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonReverseBackgroundPressed,
                    [Button.BorderColorProperty] = StaticResource.ButtonReverseBorder,
                    [CustomButton.BorderDisabledColorProperty] = StaticResource.ButtonReverseBorderDisabled,
                    [CustomButton.BorderPressedColorProperty] = StaticResource.ButtonReverseBorderPressed,
                    [Button.FontFamilyProperty] = StaticResource.FontAwesomeLight,
                    [CustomButton.ShadowColorProperty] = StaticResource.ButtonReverseShadow,
                    [Button.TextColorProperty] = StaticResource.ButtonReverseForeground,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonReverseForegroundDisabled,
                    [CustomButton.TextPressedColorProperty] = StaticResource.ButtonReverseForegroundPressed,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// Uses the icon-specific size helpers, not the plain Large/Medium/Small helpers used by
        /// the reverse text buttons.
        /// </summary>
        public static Style SmallReverseIconButton => SmallIconButton(ReverseIconButtonBase);
        public static Style MediumReverseIconButton => MediumIconButton(ReverseIconButtonBase);
        public static Style LargeReverseIconButton => LargeIconButton(ReverseIconButtonBase);
        #endregion

        #region Image Source for Reverse Button
        /// <summary>
        /// Colours a CustomFontImageSource to match the reverse button's text. The resting and
        /// focused states both use the resting foreground, so focus alone does not change the glyph
        /// colour. The Android pressed and focused-pressed states both use the pressed foreground.
        /// </summary>
        private static Style ReverseButtonCustomFontImageSource
        {
            // Starts this builder from CustomFontImageSourceBase, the same starting style the
            // action-button image source below uses, and adds the five colour setters to it.
            get => new StyleBuilder<CustomFontImageSource>(CustomFontImageSourceBase)
                {
                    [FontImageSource.ColorProperty] = StaticResource.ButtonReverseForeground,
                    [CustomFontImageSource.DisabledColorProperty] = StaticResource.ButtonReverseForegroundDisabled,
                    [CustomFontImageSource.FocusedColorProperty] = StaticResource.ButtonReverseForeground,
                    [CustomFontImageSource.Android_PressedColorProperty] = StaticResource.ButtonReverseForegroundPressed,
                    [CustomFontImageSource.Android_FocusedPressedColorProperty] = StaticResource.ButtonReverseForegroundPressed,
                }
                .GetStyle();
        }

        /// <summary>
        /// Each size goes through its own image-source size helper. Pairing it with the same-sized
        /// reverse button keeps the glyph in the reverse foreground colours.
        /// </summary>
        public static Style LargeReverseButtonCustomFontImageSource => LargeButtonCustomFontImageSource(ReverseButtonCustomFontImageSource);
        public static Style MediumReverseButtonCustomFontImageSource => MediumButtonCustomFontImageSource(ReverseButtonCustomFontImageSource);
        public static Style SmallReverseButtonCustomFontImageSource => SmallButtonCustomFontImageSource(ReverseButtonCustomFontImageSource);
        #endregion

        #region GARRONOR Buttons
        /// <summary>
        /// Base for the primary unchecked action button. It sets FontMoi as the font family and the
        /// full colour set, but no border colour or width, so borders follow the control's defaults
        /// or other styles. It is exposed through the small variant below.
        /// </summary>
        private static Style Rpm9PrimaryUncheckedActionButton
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonHighlightColor,
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonBackgroundColor,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonBackgroundDisabledColor,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonBackgroundPressedColor,
                    [Button.FontFamilyProperty] = StaticResource.FontMoi,
                    [CustomButton.ShadowColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonShadowColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonForegroundColor,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonForegroundDisabledColor,
                    [CustomButton.TextPressedColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonForegroundPressedColor,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// Only a small size is defined for this action button. The same Rpm9SmallActionButton
        /// helper also sizes the secondary and the checked primary variants.
        /// </summary>
        public static Style Rpm9SmallPrimaryUncheckedActionButton => Rpm9SmallActionButton(Rpm9PrimaryUncheckedActionButton);

        /// <summary>
        /// Built from the finished small unchecked style, so it carries that size and all of its
        /// colours. It then overrides the resting background and text with the disabled colours and
        /// sets IsEnabled to false. Because IsEnabled is set by a style setter, a value set
        /// directly on the button or through a binding takes precedence over it.
        /// </summary>
        public static Style Rpm9PrimaryDisabledUncheckedActionButton
        {
            // Reading this property first rebuilds Rpm9SmallPrimaryUncheckedActionButton, which
            // rebuilds its private base and runs the size helper, before this builder adds its
            // three setters.
            get => new StyleBuilder<CustomButton>(Rpm9SmallPrimaryUncheckedActionButton)
                {
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonBackgroundDisabledColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonForegroundDisabledColor,
                    [VisualElement.IsEnabledProperty] = false
                }
                .GetStyle();
        }


        /// <summary>
        /// Has the same setter list as the primary unchecked base, including FontMoi, with every
        /// colour switched to the secondary unchecked resources.
        /// </summary>
        private static Style Rpm9SecondaryUncheckedActionButton
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.Rpm9SecondaryUncheckedActionButtonHighlightColor,
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9SecondaryUncheckedActionButtonBackgroundColor,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.Rpm9SecondaryUncheckedActionButtonBackgroundDisabledColor,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.Rpm9SecondaryUncheckedActionButtonBackgroundPressedColor,
                    [Button.FontFamilyProperty] = StaticResource.FontMoi,
                    [CustomButton.ShadowColorProperty] = StaticResource.Rpm9SecondaryUncheckedActionButtonShadowColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9SecondaryUncheckedActionButtonForegroundColor,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.Rpm9SecondaryUncheckedActionButtonForegroundDisabledColor,
                    [CustomButton.TextPressedColorProperty] = StaticResource.Rpm9SecondaryUncheckedActionButtonForegroundPressedColor,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// Like the primary variant, it is offered in the small size only, through
        /// Rpm9SmallActionButton.
        /// </summary>
        public static Style Rpm9SmallSecondaryUncheckedActionButton => Rpm9SmallActionButton(Rpm9SecondaryUncheckedActionButton);

        /// <summary>
        /// Mirrors the primary disabled unchecked style for the secondary family. It takes its size
        /// from the finished secondary small style, shows the disabled colours at rest and sets
        /// IsEnabled to false.
        /// </summary>
        public static Style Rpm9SecondaryDisabledUncheckedActionButton
        {
            get => new StyleBuilder<CustomButton>(Rpm9SmallSecondaryUncheckedActionButton)
                {
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9SecondaryUncheckedActionButtonBackgroundDisabledColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9SecondaryUncheckedActionButtonForegroundDisabledColor,
                    [VisualElement.IsEnabledProperty] = false
                }
                .GetStyle();
        }


        /// <summary>
        /// Checked counterpart of the primary unchecked base, with the same setter list reading the
        /// checked colour resources. No secondary checked style is defined alongside it.
        /// </summary>
        private static Style Rpm9PrimaryCheckedActionButton
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonHighlightColor,
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonBackgroundColor,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonBackgroundDisabledColor,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonBackgroundPressedColor,
                    [Button.FontFamilyProperty] = StaticResource.FontMoi,
                    [CustomButton.ShadowColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonShadowColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonForegroundColor,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonForegroundDisabledColor,
                    [CustomButton.TextPressedColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonForegroundPressedColor,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// The checked variant also exists only in the small size.
        /// </summary>
        public static Style Rpm9SmallPrimaryCheckedActionButton => Rpm9SmallActionButton(Rpm9PrimaryCheckedActionButton);

        /// <summary>
        /// Unlike the two unchecked disabled styles, this one does not set IsEnabled, so the button
        /// stays enabled as far as this style is concerned. It shows the disabled colours at rest.
        /// It also makes the pressed background equal to the disabled background, so pressing the
        /// button leaves the background unchanged.
        /// </summary>
        public static Style Rpm9PrimaryDisabledCheckedActionButton
        {
            // Sets the pressed background and the Android highlight in addition to the two resting
            // colours, which the unchecked disabled styles do not do. The highlight is the same
            // checked highlight resource the base already uses.
            get => new StyleBuilder<CustomButton>(Rpm9SmallPrimaryCheckedActionButton)
                {
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonBackgroundDisabledColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonForegroundDisabledColor,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonBackgroundDisabledColor,
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.Rpm9PrimaryCheckedActionButtonHighlightColor,
                }
                .GetStyle();
        }


        /// <summary>
        /// Colours the action-button glyph with the primary unchecked foreground resources only. A
        /// glyph given this style on a checked or secondary action button therefore keeps the
        /// primary unchecked colours.
        /// </summary>
        private static Style Rpm9ActionButtonCustomFontImageSource
        {
            get => new StyleBuilder<CustomFontImageSource>(CustomFontImageSourceBase)
                {
                    [FontImageSource.ColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonForegroundColor,
                    [CustomFontImageSource.DisabledColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonForegroundDisabledColor,
                    [CustomFontImageSource.FocusedColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonForegroundColor,
                    [CustomFontImageSource.Android_PressedColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonForegroundPressedColor,
                    [CustomFontImageSource.Android_FocusedPressedColorProperty] = StaticResource.Rpm9PrimaryUncheckedActionButtonForegroundPressedColor,
                }
                .GetStyle();
        }

        /// <summary>
        /// Offered in the small size only, through Rpm9SmallActionButtonCustomFontImageSource,
        /// which matches the small-only action buttons.
        /// </summary>
        public static Style Rpm9SmallPrimaryActionButtonCustomFontImageSource => Rpm9SmallActionButtonCustomFontImageSource(Rpm9ActionButtonCustomFontImageSource);


        /// <summary>
        /// Contained base. It sets a pressed border colour but no resting border colour, border
        /// width or font family, so at rest the border and font follow the control's defaults or
        /// other styles.
        /// </summary>
        private static Style Rpm9ContainedButton
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.Rpm9ButtonContainedHighlightColor,
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9ButtonContainedBackgroundColor,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.Rpm9ButtonContainedBackgroundDisabledColor,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.Rpm9ButtonContainedBackgroundPressedColor,
                    [CustomButton.ShadowColorProperty] = StaticResource.Rpm9ButtonContainedShadowColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9ButtonContainedForegroundColor,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.Rpm9ButtonContainedForegroundDisabledColor,
                    [CustomButton.TextPressedColorProperty] = StaticResource.Rpm9ButtonContainedForegroundPressedColor,
                    [CustomButton.BorderPressedColorProperty] = StaticResource.Rpm9ButtonContainedBorderPressedColor,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// The contained, outlined and text families use the Garronor size helpers, not the older
        /// Large/Medium/Small ones, and offer only small and medium.
        /// </summary>
        public static Style Rpm9SmallContainedButton => Rpm9SmallButton(Rpm9ContainedButton);
        /// <summary>
        /// Both sizes receive a fresh copy of the same private base, and the medium one goes
        /// through Rpm9MediumButton.
        /// </summary>
        public static Style Rpm9MediumContainedButton => Rpm9MediumButton(Rpm9ContainedButton);

        /// <summary>
        /// Has the same setter list as Rpm9ContainedButton, with each colour taken from the
        /// contained-reversed resources.
        /// </summary>
        private static Style Rpm9ContainedReversedButton
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.Rpm9ButtonContainedReversedHighlightColor,
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9ButtonContainedReversedBackgroundColor,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.Rpm9ButtonContainedReversedBackgroundDisabledColor,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.Rpm9ButtonContainedReversedBackgroundPressedColor,
                    [CustomButton.ShadowColorProperty] = StaticResource.Rpm9ButtonContainedReversedShadowColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9ButtonContainedReversedForegroundColor,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.Rpm9ButtonContainedReversedForegroundDisabledColor,
                    [CustomButton.TextPressedColorProperty] = StaticResource.Rpm9ButtonContainedReversedForegroundPressedColor,
                    [CustomButton.BorderPressedColorProperty] = StaticResource.Rpm9ButtonContainedReversedBorderPressedColor,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// Sized with the same small and medium helpers as the plain contained button.
        /// </summary>
        public static Style Rpm9SmallContainedReversedButton => Rpm9SmallButton(Rpm9ContainedReversedButton);
        public static Style Rpm9MediumContainedReversedButton => Rpm9MediumButton(Rpm9ContainedReversedButton);


        /// <summary>
        /// This is the only Garronor base that sets a resting border colour and a border width. The
        /// width comes from the theme, so a zero width there would hide the outline.
        /// </summary>
        private static Style Rpm9OutlinedButton
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.Rpm9ButtonOutlinedHighlightColor,
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9ButtonOutlinedBackgroundColor,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.Rpm9ButtonOutlinedBackgroundDisabledColor,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.Rpm9ButtonOutlinedBackgroundPressedColor,
                    [CustomButton.ShadowColorProperty] = StaticResource.Rpm9ButtonOutlinedShadowColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9ButtonOutlinedForegroundColor,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.Rpm9ButtonOutlinedForegroundDisabledColor,
                    [CustomButton.TextPressedColorProperty] = StaticResource.Rpm9ButtonOutlinedForegroundPressedColor,
                    [CustomButton.BorderPressedColorProperty] = StaticResource.Rpm9ButtonOutlinedBorderPressedColor,
                    [Button.BorderColorProperty] = StaticResource.Rpm9ButtonOutlinedBorderColor,
                    [Button.BorderWidthProperty] = _themeService.ButtonTheme.Rpm9ButtonBorderWidth,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// Uses the same Rpm9SmallButton and Rpm9MediumButton helpers as the contained buttons, so
        /// contained and outlined buttons of one size share their size helper.
        /// </summary>
        public static Style Rpm9SmallOutlinedButton => Rpm9SmallButton(Rpm9OutlinedButton);
        public static Style Rpm9MediumOutlinedButton => Rpm9MediumButton(Rpm9OutlinedButton);


        /// <summary>
        /// Text button base. Whether the text is underlined comes from
        /// ButtonTheme.TextButtonTextUnderlined, read on each access, so the theme decides the
        /// underline. No resting border colour or width is set.
        /// </summary>
        private static Style Rpm9TextButton
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.Rpm9ButtonTextHighlightColor,
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9ButtonTextBackgroundColor,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.Rpm9ButtonTextBackgroundDisabledColor,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.Rpm9ButtonTextBackgroundPressedColor,
                    [CustomButton.ShadowColorProperty] = StaticResource.Rpm9ButtonTextShadowColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9ButtonTextForegroundColor,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.Rpm9ButtonTextForegroundDisabledColor,
                    [CustomButton.TextPressedColorProperty] = StaticResource.Rpm9ButtonTextForegroundPressedColor,
                    [CustomButton.BorderPressedColorProperty] = StaticResource.Rpm9ButtonTextBorderPressedColor,
                    [CustomButton.TextUnderlinedProperty] = _themeService.ButtonTheme.TextButtonTextUnderlined,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// The small text button shares Rpm9SmallButton with the contained and outlined buttons.
        /// </summary>
        public static Style Rpm9SmallTextButton => Rpm9SmallButton(Rpm9TextButton);
        /// <summary>
        /// The medium text button goes through Rpm9TextMediumButton instead of Rpm9MediumButton, so
        /// medium text buttons are sized by a different helper than medium contained or outlined
        /// ones.
        /// </summary>
        public static Style Rpm9MediumTextButton => Rpm9TextMediumButton(Rpm9TextButton);
        #endregion

        #region GARRONOR Text Reverse Button
        /// <summary>
        /// Reuses the text button's colour resources but adds FontMoi as the font family and does
        /// not set TextUnderlined, so this style never underlines the label. Its colours must be
        /// kept in step with Rpm9TextButton by hand.
        /// </summary>
        private static Style Rpm9TextIconButton
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.Rpm9ButtonTextHighlightColor,
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9ButtonTextBackgroundColor,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.Rpm9ButtonTextBackgroundDisabledColor,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.Rpm9ButtonTextBackgroundPressedColor,
                    [CustomButton.ShadowColorProperty] = StaticResource.Rpm9ButtonTextShadowColor,
                    [Button.FontFamilyProperty] = StaticResource.FontMoi,
                    [Button.TextColorProperty] = StaticResource.Rpm9ButtonTextForegroundColor,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.Rpm9ButtonTextForegroundDisabledColor,
                    [CustomButton.TextPressedColorProperty] = StaticResource.Rpm9ButtonTextForegroundPressedColor,
                    [CustomButton.BorderPressedColorProperty] = StaticResource.Rpm9ButtonTextBorderPressedColor,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// Sized with the icon helpers: Rpm9SmallIconButton for small and Rpm9TextMediumIconButton
        /// for medium.
        /// </summary>
        public static Style Rpm9SmallTextIconButton => Rpm9SmallIconButton(Rpm9TextIconButton);
        public static Style Rpm9MediumTextIconButton => Rpm9TextMediumIconButton(Rpm9TextIconButton);

        /// <summary>
        /// Has the same setters as Rpm9TextButton, using the text-reversed colour resources. It
        /// reads the same theme flag for underlining, so one flag governs both text families.
        /// </summary>
        private static Style Rpm9TextReversedButton
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.Rpm9ButtonTextReversedHighlightColor,
                    [VisualElement.BackgroundColorProperty] = StaticResource.Rpm9ButtonTextReversedBackgroundColor,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.Rpm9ButtonTextReversedBackgroundDisabledColor,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.Rpm9ButtonTextReversedBackgroundPressedColor,
                    [CustomButton.ShadowColorProperty] = StaticResource.Rpm9ButtonTextReversedShadowColor,
                    [Button.TextColorProperty] = StaticResource.Rpm9ButtonTextReversedForegroundColor,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.Rpm9ButtonTextReversedForegroundDisabledColor,
                    [CustomButton.TextPressedColorProperty] = StaticResource.Rpm9ButtonTextReversedForegroundPressedColor,
                    [CustomButton.BorderPressedColorProperty] = StaticResource.Rpm9ButtonTextReversedBorderPressedColor,
                    [CustomButton.TextUnderlinedProperty] = _themeService.ButtonTheme.TextButtonTextUnderlined,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// Follows the text button's size split: the shared small helper and the text-specific
        /// medium helper.
        /// </summary>
        public static Style Rpm9SmallTextReversedButton => Rpm9SmallButton(Rpm9TextReversedButton);
        public static Style Rpm9MediumTextReversedButton => Rpm9TextMediumButton(Rpm9TextReversedButton);
        #endregion

        #region Secondary Button
        /// <summary>
        /// Matches ReverseButtonBase setter for setter, including the resting, disabled and pressed
        /// border colours, but reads the secondary resources instead.
        /// </summary>
        private static Style SecondaryButtonBase
        {
            get => new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonSecondaryHighlight,
                    [VisualElement.BackgroundColorProperty] = StaticResource.ButtonSecondaryBackground,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonSecondaryBackgroundDisabled,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonSecondaryBackgroundPressed,
                    [Button.BorderColorProperty] = StaticResource.ButtonSecondaryBorder,
                    [CustomButton.BorderDisabledColorProperty] = StaticResource.ButtonSecondaryBorderDisabled,
                    [CustomButton.BorderPressedColorProperty] = StaticResource.ButtonSecondaryBorderPressed,
                    [CustomButton.ShadowColorProperty] = StaticResource.ButtonSecondaryShadow,
                    [Button.TextColorProperty] = StaticResource.ButtonSecondaryForeground,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonSecondaryForegroundDisabled,
                    [CustomButton.TextPressedColorProperty] = StaticResource.ButtonSecondaryForegroundPressed,
                    [Button.TextTransformProperty] = TextTransform.None,
                }
                .GetStyle();
        }

        /// <summary>
        /// The three sizes go through the same SmallButton, MediumButton and LargeButton helpers as
        /// the reverse buttons, so a secondary button and a reverse button of the same size share
        /// their size helper.
        /// </summary>
        public static Style SmallSecondaryButton => SmallButton(SecondaryButtonBase);
        public static Style MediumSecondaryButton => MediumButton(SecondaryButtonBase);
        public static Style LargeSecondaryButton => LargeButton(SecondaryButtonBase);

        #endregion
    }
}
