/*
 * Defines Xamarin.Forms styles for secondary and text buttons, their font icon image sources,
 * carousel indicators, check boxes, entry icons and editors. Each style is a static property whose
 * getter builds a new StyleBuilder on every read, so nothing is cached. Colours come from
 * StaticResource and sizes from _themeService at the moment of the read. Private base properties
 * hold the shared setters. Public properties either hand a base to a size helper or start a
 * builder from a base and override a few setters. The Get…Style methods pick the error variant for
 * ElementState.Error and the normal variant for every other state.
 */
using JalbeRa.Controls;
using JalbeRa.Definitions.Enums;
using JalbeRa.Helpers;
using Rentatix.Resources.Services;
using Xamarin.Forms;
using ElementState = JalbeRa.Definitions.Enums.ElementState;

namespace Rentatix.Resources
{
    public static partial class StaticStyle
    {
        /// <summary>
        /// Base for the three secondary icon button sizes below, so a change here reaches all of
        /// them. It fills the background, border and text colours for the normal, pressed and
        /// disabled states from the ButtonSecondary palette, plus the Android highlight and the
        /// shadow colour. Unlike TextButtonBase it sets a border colour and the FontAwesomeLight
        /// font, and it fixes TextTransform to None so the button text is never recased.
        /// </summary>
        private static Style SecondaryIconButtonBase
        {
            // A new builder is created on each read rather than stored, so every caller of the
            // public sizes gets a style built from the current StaticResource values.
            get
            {
                // No base style is passed here, so this builder starts empty. Properties not
                // listed, such as height or corner radius, stay unset unless the size helper that
                // receives this style sets them.
                return new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonSecondaryHighlight,
                    [VisualElement.BackgroundColorProperty] = StaticResource.ButtonSecondaryBackground,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonSecondaryBackgroundDisabled,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonSecondaryBackgroundPressed,
                    [Button.BorderColorProperty] = StaticResource.ButtonSecondaryBorder,
                    [CustomButton.BorderDisabledColorProperty] = StaticResource.ButtonSecondaryBorderDisabled,
                    [CustomButton.BorderPressedColorProperty] = StaticResource.ButtonSecondaryBorderPressed,
                    [Button.FontFamilyProperty] = StaticResource.FontAwesomeLight,
                    [CustomButton.ShadowColorProperty] = StaticResource.ButtonSecondaryShadow,
                    [Button.TextColorProperty] = StaticResource.ButtonSecondaryForeground,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonSecondaryForegroundDisabled,
                    [CustomButton.TextPressedColorProperty] = StaticResource.ButtonSecondaryForegroundPressed,
                    [Button.TextTransformProperty] = TextTransform.None
                };
            }
        }

        /// <summary>
        /// The small, medium and large secondary icon buttons differ only in the helper that wraps
        /// the shared base; their colours and font all come from SecondaryIconButtonBase.
        /// </summary>
        public static Style SmallSecondaryIconButton => SmallIconButton(SecondaryIconButtonBase);

        public static Style MediumSecondaryIconButton => MediumIconButton(SecondaryIconButtonBase);

        public static Style LargeSecondaryIconButton => LargeIconButton(SecondaryIconButtonBase);

        /// <summary>
        /// Icon source used alongside secondary buttons. It starts from CustomFontImageSourceBase,
        /// which gives size 16 and a horizontal margin of 14, and recolours it from the
        /// ButtonSecondaryForeground set. The focused state uses the plain foreground rather than
        /// the pressed colour, and both Android pressed slots share
        /// ButtonSecondaryForegroundPressed.
        /// </summary>
        private static Style SecondaryButtonCustomFontImageSource
        {
            get
            {
                return new StyleBuilder<CustomFontImageSource>(CustomFontImageSourceBase)
                {
                    [FontImageSource.ColorProperty] = StaticResource.ButtonSecondaryForeground,
                    [CustomFontImageSource.DisabledColorProperty] = StaticResource.ButtonSecondaryForegroundDisabled,
                    [CustomFontImageSource.FocusedColorProperty] = StaticResource.ButtonSecondaryForeground,
                    [CustomFontImageSource.Android_PressedColorProperty] = StaticResource.ButtonSecondaryForegroundPressed,
                    [CustomFontImageSource.Android_FocusedPressedColorProperty] = StaticResource.ButtonSecondaryForegroundPressed
                };
            }
        }

        /// <summary>
        /// Each size helper receives the already recoloured source, so the secondary colours and
        /// the base size and margin arrive together and only the helper's own setters can change
        /// them.
        /// </summary>
        public static Style SmallSecondaryButtonCustomFontImageSource => SmallButtonCustomFontImageSource(SecondaryButtonCustomFontImageSource);

        public static Style MediumSecondaryButtonCustomFontImageSource => MediumButtonCustomFontImageSource(SecondaryButtonCustomFontImageSource);

        public static Style LargeSecondaryButtonCustomFontImageSource => LargeButtonCustomFontImageSource(SecondaryButtonCustomFontImageSource);

        /// <summary>
        /// Base for plain text buttons, coloured from the ButtonText palette. Unlike the icon bases
        /// it sets no font family, and it reads text casing and underlining from
        /// _themeService.ButtonTheme, so a theme can switch both without changes here.
        /// </summary>
        private static Style TextButtonBase
        {
            // _themeService is read each time this getter runs rather than once, so the casing and
            // underline come from whatever ButtonTheme the service holds when the style is
            // requested.
            get
            {
                return new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonTextHighlight,
                    [VisualElement.BackgroundColorProperty] = StaticResource.ButtonTextBackground,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonTextBackgroundDisabled,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonTextBackgroundPressed,
                    [CustomButton.ShadowColorProperty] = StaticResource.ButtonTextShadow,
                    [Button.TextColorProperty] = StaticResource.ButtonTextForeground,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonTextForegroundDisabled,
                    [CustomButton.TextPressedColorProperty] = StaticResource.ButtonTextForegroundPressed,
                    [Button.TextTransformProperty] = _themeService.ButtonTheme.TextButtonTextTransform,
                    [CustomButton.TextUnderlinedProperty] = _themeService.ButtonTheme.TextButtonTextUnderlined
                };
            }
        }

        /// <summary>
        /// Large, medium and small text buttons all wrap TextButtonBase; only the helper differs.
        /// </summary>
        public static Style LargeTextButton => LargeButton(TextButtonBase);

        public static Style MediumTextButton => MediumButton(TextButtonBase);

        public static Style SmallTextButton => SmallButton(TextButtonBase);

        /// <summary>
        /// Starts from the finished MediumTextButton, so it keeps the medium sizing and every
        /// pressed and disabled colour, and swaps only the normal text colour for TextAccent.
        /// Pressed and disabled text therefore still use the ButtonText palette.
        /// </summary>
        public static Style MediumTextAccentButton
        {
            get
            {
                return new StyleBuilder<CustomButton>(MediumTextButton)
                {
                    [Button.TextColorProperty] = StaticResource.TextAccent
                };
            }
        }

        /// <summary>
        /// Matches TextButtonBase colour for colour, but adds the FontAwesomeLight font, forces
        /// TextTransform.None in place of the theme's casing and sets no underline. It feeds the
        /// three text icon button sizes below.
        /// </summary>
        private static Style TextIconButtonBase
        {
            get
            {
                return new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonTextHighlight,
                    [VisualElement.BackgroundColorProperty] = StaticResource.ButtonTextBackground,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonTextBackgroundDisabled,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonTextBackgroundPressed,
                    [Button.FontFamilyProperty] = StaticResource.FontAwesomeLight,
                    [CustomButton.ShadowColorProperty] = StaticResource.ButtonTextShadow,
                    [Button.TextColorProperty] = StaticResource.ButtonTextForeground,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonTextForegroundDisabled,
                    [CustomButton.TextPressedColorProperty] = StaticResource.ButtonTextForegroundPressed,
                    [Button.TextTransformProperty] = TextTransform.None
                };
            }
        }

        /// <summary>
        /// As with the secondary icon buttons, the three sizes share one base and differ only in
        /// the wrapping helper.
        /// </summary>
        public static Style SmallTextIconButton => SmallIconButton(TextIconButtonBase);

        public static Style MediumTextIconButton => MediumIconButton(TextIconButtonBase);

        public static Style LargeTextIconButton => LargeIconButton(TextIconButtonBase);

        /// <summary>
        /// Toolbar text button that sets its own dimensions, since it is not passed to a size
        /// helper. It uses FontAwesomeRegular rather than the Light font used by the other icon
        /// bases, takes its corner radius from IconButtonCornerRadius and its margin from
        /// TextToolbarButtonMargin, and sets RoundedCorners to false.
        /// </summary>
        private static Style TextToolbarButtonBase
        {
            get
            {
                // Height and width both read TextToolbarButtonSize, so the requested shape is
                // square: a size of 40 gives a 40 by 40 request.
                return new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonTextHighlight,
                    [VisualElement.BackgroundColorProperty] = StaticResource.ButtonTextBackground,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonTextBackgroundDisabled,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonTextBackgroundPressed,
                    [Button.CornerRadiusProperty] = _themeService.ButtonTheme.IconButtonCornerRadius,
                    [Button.FontFamilyProperty] = StaticResource.FontAwesomeRegular,
                    [VisualElement.HeightRequestProperty] = _themeService.ButtonTheme.TextToolbarButtonSize,
                    [View.MarginProperty] = _themeService.ButtonTheme.TextToolbarButtonMargin,
                    [CustomButton.RoundedCornersProperty] = false,
                    [CustomButton.ShadowColorProperty] = StaticResource.ButtonTextShadow,
                    [Button.TextColorProperty] = StaticResource.ButtonTextForeground,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.ButtonTextForegroundDisabled,
                    [CustomButton.TextPressedColorProperty] = StaticResource.ButtonTextForegroundPressed,
                    [Button.TextTransformProperty] = TextTransform.None,
                    [VisualElement.WidthRequestProperty] = _themeService.ButtonTheme.TextToolbarButtonSize
                };
            }
        }

        /// <summary>
        /// Exposes the base directly with no wrapper, so every setter in TextToolbarButtonBase
        /// reaches this style unchanged.
        /// </summary>
        public static Style TextToolbarButton => TextToolbarButtonBase;

        /// <summary>
        /// Icon source used alongside text buttons, coloured from the ButtonTextImage set. Unlike
        /// the secondary source, the focused state uses the pressed colour, so a focused icon
        /// matches a pressed one.
        /// </summary>
        private static Style TextButtonCustomFontImageSource
        {
            get
            {
                return new StyleBuilder<CustomFontImageSource>(CustomFontImageSourceBase)
                {
                    [FontImageSource.ColorProperty] = StaticResource.ButtonTextImage,
                    [CustomFontImageSource.DisabledColorProperty] = StaticResource.ButtonTextImageDisabled,
                    [CustomFontImageSource.FocusedColorProperty] = StaticResource.ButtonTextImagePressed,
                    [CustomFontImageSource.Android_PressedColorProperty] = StaticResource.ButtonTextImagePressed,
                    [CustomFontImageSource.Android_FocusedPressedColorProperty] = StaticResource.ButtonTextImagePressed
                };
            }
        }

        /// <summary>
        /// Each size gets the text-button colours on top of the base size 16 and margin 14, before
        /// its helper applies its own setters.
        /// </summary>
        public static Style LargeTextButtonCustomFontImageSource => LargeButtonCustomFontImageSource(TextButtonCustomFontImageSource);

        public static Style MediumTextButtonCustomFontImageSource => MediumButtonCustomFontImageSource(TextButtonCustomFontImageSource);

        public static Style SmallTextButtonCustomFontImageSource => SmallButtonCustomFontImageSource(TextButtonCustomFontImageSource);

        /// <summary>
        /// Built on the medium text icon source, so it keeps the medium sizing and every state
        /// colour except normal, which becomes AccentMain.
        /// </summary>
        public static Style MediumTextAccentButtonCustomFontImageSource
        {
            get
            {
                return new StyleBuilder<CustomFontImageSource>(MediumTextButtonCustomFontImageSource)
                {
                    [FontImageSource.ColorProperty] = StaticResource.AccentMain
                };
            }
        }

        /// <summary>
        /// Same as TextButtonBase except for the text colours, which come from the general text
        /// palette. TextPrimary is used for both normal and pressed, so pressing does not change
        /// the text colour, and TextDisabled is used when disabled.
        /// </summary>
        private static Style TextDefaultColorButtonBase
        {
            get
            {
                return new StyleBuilder<CustomButton>
                {
                    [CustomButton.Android_HighlightColorProperty] = StaticResource.ButtonTextHighlight,
                    [VisualElement.BackgroundColorProperty] = StaticResource.ButtonTextBackground,
                    [CustomButton.BackgroundDisabledColorProperty] = StaticResource.ButtonTextBackgroundDisabled,
                    [CustomButton.BackgroundPressedColorProperty] = StaticResource.ButtonTextBackgroundPressed,
                    [CustomButton.ShadowColorProperty] = StaticResource.ButtonTextShadow,
                    [Button.TextColorProperty] = StaticResource.TextPrimary,
                    [CustomButton.TextDisabledColorProperty] = StaticResource.TextDisabled,
                    [CustomButton.TextPressedColorProperty] = StaticResource.TextPrimary,
                    [Button.TextTransformProperty] = _themeService.ButtonTheme.TextButtonTextTransform,
                    [CustomButton.TextUnderlinedProperty] = _themeService.ButtonTheme.TextButtonTextUnderlined
                };
            }
        }

        /// <summary>
        /// The three default colour text buttons share one base, as the other text buttons do.
        /// </summary>
        public static Style LargeTextDefaultColorButton => LargeButton(TextDefaultColorButtonBase);

        public static Style MediumTextDefaultColorButton => MediumButton(TextDefaultColorButtonBase);

        public static Style SmallTextDefaultColorButton => SmallButton(TextDefaultColorButtonBase);

        #region CarouselIndicator

        //CarouselActiveIndicator
        public static Style CarouselActiveIndicator
        {
            get
            {
                // Active and inactive indicators read the same CarouselIndicatorHeight and
                // CarouselIndicatorWidth, so they differ only in background colour, and swapping
                // one style for the other does not change the requested size.
                return new StyleBuilder<Frame>
                {
                    [VisualElement.BackgroundColorProperty] = StaticResource.CarouselActiveIndicatorBackgroundColor,
                    [VisualElement.HeightRequestProperty] = _themeService.CarouselTheme.CarouselIndicatorHeight,
                    [VisualElement.WidthRequestProperty] = _themeService.CarouselTheme.CarouselIndicatorWidth
                };
            }
        }

        //CarouselInactiveIndicator
        public static Style CarouselInactiveIndicator
        {
            get
            {
                return new StyleBuilder<Frame>
                {
                    [VisualElement.BackgroundColorProperty] = StaticResource.CarouselInactiveIndicatorBackgroundColor,
                    [VisualElement.HeightRequestProperty] = _themeService.CarouselTheme.CarouselIndicatorHeight,
                    [VisualElement.WidthRequestProperty] = _themeService.CarouselTheme.CarouselIndicatorWidth
                };
            }
        }

        //for sign in carousel
        public static Style CarouselInactiveIndicatorSingIn
        {
            get
            {
                // Same size as the other two indicators; only the background differs, using
                // PrimaryLight in place of the carousel inactive colour.
                return new StyleBuilder<Frame>
                {
                    [VisualElement.BackgroundColorProperty] = StaticResource.PrimaryLight,
                    [VisualElement.HeightRequestProperty] = _themeService.CarouselTheme.CarouselIndicatorHeight,
                    [VisualElement.WidthRequestProperty] = _themeService.CarouselTheme.CarouselIndicatorWidth
                };
            }
        }

        #endregion

        #region Checkboxes

        /// <summary>
        /// Every check box style in this file starts from this base, directly or through
        /// Rpm9CheckBox. It sets a transparent background and one colour for each of seven button
        /// states: normal, disabled, pressed, focused, hovered, checked and checked-disabled. The
        /// variants list only the states they change.
        /// </summary>
        private static Style CheckBoxBase
        {
            get
            {
                return new StyleBuilder<CustomCheckBox>
                {
                    [VisualElement.BackgroundColorProperty] = Color.Transparent,
                    [CustomCheckBox.ButtonColorProperty] = StaticResource.CheckBoxButtonNormal,
                    [CustomCheckBox.ButtonDisabledColorProperty] = StaticResource.CheckBoxButtonDisabled,
                    [CustomCheckBox.ButtonPressedColorProperty] = StaticResource.CheckBoxButtonPressed,
                    [CustomCheckBox.ButtonFocusedColorProperty] = StaticResource.CheckBoxButtonFocused,
                    [CustomCheckBox.ButtonHoveredColorProperty] = StaticResource.CheckBoxButtonHovered,
                    [CustomCheckBox.ButtonCheckedColorProperty] = StaticResource.CheckBoxButtonChecked,
                    [CustomCheckBox.ButtonCheckedDisabledColorProperty] = StaticResource.CheckBoxButtonCheckedDisabled,
                };
            }
        }

        public static Style CheckBoxNormal
        {
            get
            {
                // The override sets the same normal colour that CheckBoxBase already sets, so this
                // style ends up with the same button colours as the base.
                return new StyleBuilder<CustomCheckBox>(CheckBoxBase)
                {
                    [CustomCheckBox.ButtonColorProperty] = StaticResource.CheckBoxButtonNormal
                };
            }
        }

        public static Style CheckBoxError
        {
            get
            {
                // Only the normal, pressed and checked states take error colours. Disabled,
                // focused, hovered and checked-disabled keep the CheckBoxBase colours, so a
                // disabled check box looks the same whether or not it is in error.
                return new StyleBuilder<CustomCheckBox>(CheckBoxBase)
                {
                    [CustomCheckBox.ButtonColorProperty] = StaticResource.CheckBoxButtonError,
                    [CustomCheckBox.ButtonPressedColorProperty] = StaticResource.CheckBoxButtonErrorPressed,
                    [CustomCheckBox.ButtonCheckedColorProperty] = StaticResource.CheckBoxButtonErrorChecked
                };
            }
        }

        public static Style Rpm9CheckBox
        {
            get
            {
                // Replaces all seven state colours of CheckBoxBase, so the only setter it keeps
                // from the base is the transparent background.
                return new StyleBuilder<CustomCheckBox>(CheckBoxBase)
                {
                    [CustomCheckBox.ButtonColorProperty] = StaticResource.Rpm9CheckBoxButtonNormalColor,
                    [CustomCheckBox.ButtonDisabledColorProperty] = StaticResource.Rpm9CheckBoxButtonDisabledColor,
                    [CustomCheckBox.ButtonPressedColorProperty] = StaticResource.Rpm9CheckBoxButtonPressedColor,
                    [CustomCheckBox.ButtonFocusedColorProperty] = StaticResource.Rpm9CheckBoxButtonFocusedColor,
                    [CustomCheckBox.ButtonHoveredColorProperty] = StaticResource.Rpm9CheckBoxButtonHoveredColor,
                    [CustomCheckBox.ButtonCheckedColorProperty] = StaticResource.Rpm9CheckBoxButtonCheckedColor,
                    [CustomCheckBox.ButtonCheckedDisabledColorProperty] = StaticResource.Rpm9CheckBoxButtonCheckedDisabledColor,
                };
            }
        }

        public static Style Rpm9CheckBoxError
        {
            get
            {
                // This is built on Rpm9CheckBox rather than CheckBoxBase, so disabled, focused,
                // hovered and checked-disabled keep the Garronor colours. Only normal, pressed and
                // checked become error colours.
                return new StyleBuilder<CustomCheckBox>(Rpm9CheckBox)
                {
                    [CustomCheckBox.ButtonColorProperty] = StaticResource.Rpm9CheckBoxButtonErrorColor,
                    [CustomCheckBox.ButtonPressedColorProperty] = StaticResource.Rpm9CheckBoxButtonErrorPressedColor,
                    [CustomCheckBox.ButtonCheckedColorProperty] = StaticResource.Rpm9CheckBoxButtonErrorCheckedColor,
                };
            }
        }

        /// <summary>
        /// Error returns CheckBoxError, and every other ElementState value returns CheckBoxNormal.
        /// The Rpm9 styles can't be reached through this method. Each call builds a new style
        /// because both targets are builder getters.
        /// </summary>
        public static Style GetCheckBoxStyle(ElementState state)
        {
            return state switch
            {
                ElementState.Error => CheckBoxError,
                _ => CheckBoxNormal
            };
        }

        #endregion Checkboxes

        #region Entry Icons

        /// <summary>
        /// Root of every font image source in this file: size 16 and Thickness(14, 0), which is 14
        /// on the left and right and 0 on the top and bottom. The secondary, text-button and entry
        /// icon sources all inherit these two values unless they override them.
        /// </summary>
        private static Style CustomFontImageSourceBase
        {
            get
            {
                return new StyleBuilder<CustomFontImageSource>
                {
                    [FontImageSource.SizeProperty] = 16,
                    [CustomFontImageSource.MarginProperty] = new Thickness(14d, 0d),
                };
            }
        }

        /// <summary>
        /// The icon uses InputTextText in every state except disabled, so focusing or pressing the
        /// entry does not recolour it.
        /// </summary>
        public static Style EntryCustomFontImageSourceNormal
        {
            get
            {
                return new StyleBuilder<CustomFontImageSource>(CustomFontImageSourceBase)
                {
                    [FontImageSource.ColorProperty] = StaticResource.InputTextText,
                    [CustomFontImageSource.DisabledColorProperty] = StaticResource.InputTextTextDisabled,
                    [CustomFontImageSource.FocusedColorProperty] = StaticResource.InputTextText,
                    [CustomFontImageSource.Android_PressedColorProperty] = StaticResource.InputTextText,
                    [CustomFontImageSource.Android_FocusedPressedColorProperty] = StaticResource.InputTextText
                };
            }
        }

        public static Style EntryCustomFontImageSourceError
        {
            get
            {
                return new StyleBuilder<CustomFontImageSource>(CustomFontImageSourceBase)
                {
                    [FontImageSource.ColorProperty] = StaticResource.InputTextText,
                    [CustomFontImageSource.DisabledColorProperty] = StaticResource.InputTextTextDisabled,
                    [CustomFontImageSource.FocusedColorProperty] = StaticResource.InputTextText,
                    [CustomFontImageSource.Android_PressedColorProperty] = StaticResource.InputTextText,
                    [CustomFontImageSource.Android_FocusedPressedColorProperty] = StaticResource.InputTextText
                };
            }
        }

        /// <summary>
        /// As an expression-bodied property this calls DependencyService.Get on every access
        /// instead of storing the result.
        /// </summary>
        private static IHealthViewResources _healthViewResources => DependencyService.Get<IHealthViewResources>();

        /// <summary>
        /// Error returns EntryCustomFontImageSourceError; any other state returns the normal
        /// source.
        /// </summary>
        public static Style GetEntryCustomFontImageSourceStyle(ElementState state)
        {
            return state switch
            {
                ElementState.Error => EntryCustomFontImageSourceError,
                _ => EntryCustomFontImageSourceNormal
            };
        }

        #endregion Entry Icons

        #region Editors

        /// <summary>
        /// Shared layout for filled editors. AutoSize is set to TextChanges, so the editor is
        /// resized as its text changes. Border width comes from FilledBorderWidth, while the
        /// outlined base uses BorderWidth. Corner radius, font family, font size, height and
        /// padding come from the same EntryTheme values that OutlinedEditorBase reads.
        /// </summary>
        private static Style FilledEditorBase
        {
            get
            {
                return new StyleBuilder<CustomEditor>
                {
                    [Editor.AutoSizeProperty] = EditorAutoSizeOption.TextChanges,
                    [CustomEditor.VariantProperty] = CustomEditor.VariantEnum.Filled,
                    [CustomEditor.BorderWidthProperty] = _themeService.EntryTheme.FilledBorderWidth,
                    [CustomEditor.CornerRadiusProperty] = _themeService.EntryTheme.CornerRadius,
                    [Editor.FontFamilyProperty] = _themeService.EntryTheme.FontFamily,
                    [Editor.FontSizeProperty] = _themeService.EntryTheme.FontSize,
                    [VisualElement.HeightRequestProperty] = _themeService.EntryTheme.EditorHeight,
                    [CustomEditor.PaddingProperty] = _themeService.EntryTheme.EditorPadding
                };
            }
        }

        /// <summary>
        /// Colours are grouped as background, border, placeholder and text. BorderMode is
        /// OnlyBottom here and Error in FilledEditorError, so switching state also switches the
        /// border mode. On Android the pressed border uses the hover colour and focused-pressed
        /// uses the hover-focused colour.
        /// </summary>
        public static Style FilledEditorNormal
        {
            get
            {
                return new StyleBuilder<CustomEditor>(FilledEditorBase)
                {
                    [CustomEditor.BackgroundColorProperty] = StaticResource.InputFilledBackground,
                    [CustomEditor.BackgroundDisabledColorProperty] = StaticResource.InputFilledBackgroundDisabled,
                    [CustomEditor.BackgroundFocusedColorProperty] = StaticResource.InputFilledBackgroundFocused,

                    [CustomEditor.BorderModeProperty] = CustomEditor.BorderModeEnum.OnlyBottom,
                    [CustomEditor.BorderColorProperty] = StaticResource.InputFilledBorder,
                    [CustomEditor.BorderDisabledColorProperty] = StaticResource.InputFilledBorderDisabled,
                    [CustomEditor.BorderFocusedColorProperty] = StaticResource.InputFilledBorderHoverFocused,
                    [CustomEditor.Android_BorderPressedColorProperty] = StaticResource.InputFilledBorderHover,
                    [CustomEditor.Android_BorderFocusedPressedColorProperty] = StaticResource.InputFilledBorderHoverFocused,

                    [Editor.PlaceholderColorProperty] = StaticResource.InputFilledPlaceholder,
                    [CustomEditor.PlaceholderDisabledColorProperty] = StaticResource.InputFilledPlaceholderDisabled,

                    [Editor.TextColorProperty] = StaticResource.InputFilledText,
                    [CustomEditor.TextDisabledColorProperty] = StaticResource.InputFilledTextDisabled
                };
            }
        }

        /// <summary>
        /// The normal, focused, pressed and text colours take error values, but the disabled
        /// background, border, placeholder and text keep the same resources as FilledEditorNormal.
        /// A disabled editor therefore looks the same in either state, apart from the border mode.
        /// </summary>
        public static Style FilledEditorError
        {
            get
            {
                return new StyleBuilder<CustomEditor>(FilledEditorBase)
                {
                    [CustomEditor.BackgroundColorProperty] = StaticResource.InputFilledBackgroundError,
                    [CustomEditor.BackgroundDisabledColorProperty] = StaticResource.InputFilledBackgroundDisabled,
                    [CustomEditor.BackgroundFocusedColorProperty] = StaticResource.InputFilledBackgroundFocusedError,

                    [CustomEditor.BorderModeProperty] = CustomEditor.BorderModeEnum.Error,
                    [CustomEditor.BorderColorProperty] = StaticResource.InputFilledBorderError,
                    [CustomEditor.BorderDisabledColorProperty] = StaticResource.InputFilledBorderDisabled,
                    [CustomEditor.BorderFocusedColorProperty] = StaticResource.InputFilledBorderHoverFocusedError,
                    [CustomEditor.Android_BorderPressedColorProperty] = StaticResource.InputFilledBorderHoverError,
                    [CustomEditor.Android_BorderFocusedPressedColorProperty] = StaticResource.InputFilledBorderHoverFocusedError,

                    [Editor.PlaceholderColorProperty] = StaticResource.InputFilledPlaceholderError,
                    [CustomEditor.PlaceholderDisabledColorProperty] = StaticResource.InputFilledPlaceholderDisabled,

                    [Editor.TextColorProperty] = StaticResource.InputFilledTextError,
                    [CustomEditor.TextDisabledColorProperty] = StaticResource.InputFilledTextDisabled
                };
            }
        }

        /// <summary>
        /// Error returns FilledEditorError; every other state returns FilledEditorNormal.
        /// </summary>
        public static Style GetFilledEditorStyle(ElementState state)
        {
            return state switch { ElementState.Error => FilledEditorError, _ => FilledEditorNormal };
        }

        /// <summary>
        /// Identical to FilledEditorBase except for VariantEnum.Outlined and the BorderWidth value
        /// in place of FilledBorderWidth.
        /// </summary>
        private static Style OutlinedEditorBase
        {
            get
            {
                return new StyleBuilder<CustomEditor>
                {
                    [Editor.AutoSizeProperty] = EditorAutoSizeOption.TextChanges,
                    [CustomEditor.VariantProperty] = CustomEditor.VariantEnum.Outlined,
                    [CustomEditor.BorderWidthProperty] = _themeService.EntryTheme.BorderWidth,
                    [CustomEditor.CornerRadiusProperty] = _themeService.EntryTheme.CornerRadius,
                    [Editor.FontFamilyProperty] = _themeService.EntryTheme.FontFamily,
                    [Editor.FontSizeProperty] = _themeService.EntryTheme.FontSize,
                    [VisualElement.HeightRequestProperty] = _themeService.EntryTheme.EditorHeight,
                    [CustomEditor.PaddingProperty] = _themeService.EntryTheme.EditorPadding
                };
            }
        }

        /// <summary>
        /// Uses the InputText palette rather than InputFilled and leaves BorderMode unset, unlike
        /// the filled styles, which set it explicitly.
        /// </summary>
        public static Style OutlinedEditorNormal
        {
            get
            {
                return new StyleBuilder<CustomEditor>(OutlinedEditorBase)
                {
                    [CustomEditor.BackgroundColorProperty] = StaticResource.InputTextBackground,
                    [CustomEditor.BackgroundDisabledColorProperty] = StaticResource.InputTextBackgroundDisabled,
                    [CustomEditor.BackgroundFocusedColorProperty] = StaticResource.InputTextBackgroundFocused,
                    [CustomEditor.BorderColorProperty] = StaticResource.InputTextBorder,
                    [CustomEditor.BorderDisabledColorProperty] = StaticResource.InputTextBorderDisabled,
                    [CustomEditor.BorderFocusedColorProperty] = StaticResource.InputTextBorderHoverFocused,
                    [CustomEditor.Android_BorderPressedColorProperty] = StaticResource.InputTextBorderHover,
                    [CustomEditor.Android_BorderFocusedPressedColorProperty] = StaticResource.InputTextBorderHoverFocused,
                    [Editor.PlaceholderColorProperty] = StaticResource.InputTextPlaceholder,
                    [CustomEditor.PlaceholderDisabledColorProperty] = StaticResource.InputTextPlaceholderDisabled,
                    [Editor.TextColorProperty] = StaticResource.InputTextText,
                    [CustomEditor.TextDisabledColorProperty] = StaticResource.InputTextTextDisabled
                };
            }
        }


        #endregion Editors
    }
}
