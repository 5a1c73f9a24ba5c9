/*
 * Builds Xamarin.Forms styles for pickers, popups, progress bars, radio buttons, search bars,
 * shadows and sliders. Each style is a property whose getter creates a new StyleBuilder. Most
 * builders are given a private base style that holds sizing, fonts and spacing, which are partly
 * read from _themeService theme objects and partly fixed. The public variants add StaticResource
 * colours on top. Normal and error variants share a base and differ in colour and icon entries,
 * and the Get...Style methods choose between them from an ElementState. Every getter builds anew
 * on each read, so theme values are read at the moment of access.
 */
using Rentatix.Resources.Services;
using JalbeRa.Controls;
using JalbeRa.Controls.Shadows;
using JalbeRa.Helpers;
using Xamarin.Forms;
using JalbeRa.Definitions.Enums;

namespace Rentatix.Resources
{
    public static partial class StaticStyle
    {
        #region Entry

        #region OutlinedTimePickerWithIcon

        /// <summary>
        /// Normal-state outlined time picker. The colour for each interaction state comes from an
        /// InputText* resource, and the icon comes from OutlinedTimePickerImageSource with the
        /// normal icon style. The builder is given OutlinedTimePickerBase, so this initializer
        /// supplies only colours and the icon, not size or font.
        /// </summary>
        public static Style OutlinedTimePickerNormal { get => new StyleBuilder<CustomTimePicker>(OutlinedTimePickerBase) {
            [CustomTimePicker.BackgroundColorProperty] = StaticResource.InputTextBackground,
            [CustomTimePicker.BackgroundDisabledColorProperty] = StaticResource.InputTextBackgroundDisabled,
            [CustomTimePicker.BackgroundFocusedColorProperty] = StaticResource.InputTextBackgroundFocused,
            [CustomTimePicker.BorderColorProperty] = StaticResource.InputTextBorder,
            [CustomTimePicker.BorderDisabledColorProperty] = StaticResource.InputTextBorderDisabled,
            [CustomTimePicker.BorderFocusedColorProperty] = StaticResource.InputTextBorderHoverFocused,
            [CustomTimePicker.Android_BorderPressedColorProperty] = StaticResource.InputTextBorderHover,
            [CustomTimePicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputTextBorderHoverFocused,
            [CustomTimePicker.ImageSourceProperty] = OutlinedTimePickerImageSource(EntryCustomFontImageSourceNormal),
            [CustomTimePicker.PlaceholderColorProperty] = StaticResource.InputTextPlaceholder,
            [CustomTimePicker.PlaceholderDisabledColorProperty] = StaticResource.InputTextPlaceholderDisabled,
            [CustomTimePicker.TextColorProperty] = StaticResource.InputTextText,
            [CustomTimePicker.TextDisabledColorProperty] = StaticResource.InputTextTextDisabled
        }; }
        /// <summary>
        /// Error counterpart of OutlinedTimePickerNormal, using the same keys. Background, border,
        /// placeholder and text take the *Error resources. The four disabled entries reuse the
        /// normal disabled colours, so a disabled picker looks the same in both states. The icon is
        /// styled with EntryCustomFontImageSourceError.
        /// </summary>
        public static Style OutlinedTimePickerError { get => new StyleBuilder<CustomTimePicker>(OutlinedTimePickerBase) {
            [CustomTimePicker.BackgroundColorProperty] = StaticResource.InputTextBackgroundError,
            [CustomTimePicker.BackgroundDisabledColorProperty] = StaticResource.InputTextBackgroundDisabled,
            [CustomTimePicker.BackgroundFocusedColorProperty] = StaticResource.InputTextBackgroundFocusedError,
            [CustomTimePicker.BorderColorProperty] = StaticResource.InputTextBorderError,
            [CustomTimePicker.BorderDisabledColorProperty] = StaticResource.InputTextBorderDisabled,
            [CustomTimePicker.BorderFocusedColorProperty] = StaticResource.InputTextBorderHoverFocusedError,
            [CustomTimePicker.Android_BorderPressedColorProperty] = StaticResource.InputTextBorderHoverError,
            [CustomTimePicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputTextBorderHoverFocusedError,
            [CustomTimePicker.ImageSourceProperty] = OutlinedTimePickerImageSource(EntryCustomFontImageSourceError),
            [CustomTimePicker.PlaceholderColorProperty] = StaticResource.InputTextPlaceholderError,
            [CustomTimePicker.PlaceholderDisabledColorProperty] = StaticResource.InputTextPlaceholderDisabled,
            [CustomTimePicker.TextColorProperty] = StaticResource.InputTextTextError,
            [CustomTimePicker.TextDisabledColorProperty] = StaticResource.InputTextTextDisabled
        }; }

        /// <summary>
        /// Maps an ElementState to one of the two outlined time picker styles. Any value other than
        /// Error falls to the normal style, including a value outside the declared enum members, so
        /// the method never throws on its input.
        /// </summary>
        public static Style GetOutlinedTimePickerStyle(ElementState state)
        {
            // A switch expression evaluates only the matching arm, so only the chosen property
            // getter runs and one style is built per call.
            return state switch
            {
                ElementState.Error => OutlinedTimePickerError,
                _ => OutlinedTimePickerNormal
            };
        }
        #endregion

        #region Rpm9PickerWithIcon

        /// <summary>
        /// Shared layout for the Rpm9 picker styles: the Garronor variant, plus border width,
        /// corner radius, font family, font size and height from the Rpm9 entries of EntryTheme.
        /// Left padding is the only value taken from DateSelectPaddingLeft instead. Because this is
        /// a property, _themeService is read each time a picker style is requested.
        /// </summary>
        private static Style Rpm9PickerBase => new StyleBuilder<CustomPicker>() {
            [CustomPicker.VariantProperty] = CustomPicker.VariantEnum.Garronor,
            [CustomPicker.BorderWidthProperty] = _themeService.EntryTheme.Rpm9BorderWidth,
            [CustomPicker.CornerRadiusProperty] = _themeService.EntryTheme.Rpm9CornerRadius,
            [CustomPicker.FontFamilyProperty] = _themeService.EntryTheme.Rpm9FontFamily,
            [CustomPicker.FontSizeProperty] = _themeService.EntryTheme.Rpm9FontSize,
            [CustomPicker.HeightRequestProperty] = _themeService.EntryTheme.Rpm9Height,
            [CustomPicker.PaddingLeftProperty] = _themeService.EntryTheme.DateSelectPaddingLeft
        };

        /// <summary>
        /// Creates a new CustomFontImageSource on every call, with a fixed glyph from
        /// StaticResource.FontAwesomeLight. Only the Style argument varies, which is how the normal
        /// and error pickers show the same glyph with different appearance.
        /// </summary>
        private static ImageSource Rpm9PickerImageSource(Style style)
        {
            return new CustomFontImageSource() {
                Glyph = "\uF078",
                FontFamily = StaticResource.FontAwesomeLight,
                Style = style
            };
        }

        /// <summary>
        /// Same layout as the outlined time picker, but it uses the Garronor colour set on top of
        /// Rpm9PickerBase.
        /// </summary>
        public static Style Rpm9Picker { get => new StyleBuilder<CustomPicker>(Rpm9PickerBase) {
            [CustomPicker.BackgroundColorProperty] = StaticResource.Rpm9InputBackgroundColor,
            [CustomPicker.BackgroundDisabledColorProperty] = StaticResource.Rpm9InputBackgroundDisabledColor,
            [CustomPicker.BackgroundFocusedColorProperty] = StaticResource.Rpm9InputBackgroundFocusedColor,
            [CustomPicker.BorderColorProperty] = StaticResource.Rpm9InputBorderColor,
            [CustomPicker.BorderDisabledColorProperty] = StaticResource.Rpm9InputBorderDisabledColor,
            [CustomPicker.BorderFocusedColorProperty] = StaticResource.Rpm9InputBorderHoverFocusedColor,
            [CustomPicker.Android_BorderPressedColorProperty] = StaticResource.Rpm9InputBorderHoverColor,
            [CustomPicker.Android_BorderFocusedPressedColorProperty] = StaticResource.Rpm9InputBorderHoverFocusedColor,
            [CustomPicker.ImageSourceProperty] = Rpm9PickerImageSource(EntryCustomFontImageSourceNormal),
            [CustomPicker.PlaceholderColorProperty] = StaticResource.Rpm9InputPlaceholderColor,
            [CustomPicker.PlaceholderDisabledColorProperty] = StaticResource.Rpm9InputPlaceholderDisabledColor,
            [CustomPicker.TextColorProperty] = StaticResource.Rpm9InputTextColor,
            [CustomPicker.TextDisabledColorProperty] = StaticResource.Rpm9InputTextDisabledColor
        }; }
        /// <summary>
        /// Error counterpart of Rpm9Picker, built on the same base. The disabled background,
        /// border, placeholder and text resources are the same as in Rpm9Picker, so only the
        /// enabled, focused and pressed looks change in error. The icon is styled with
        /// EntryCustomFontImageSourceError.
        /// </summary>
        public static Style Rpm9PickerError { get => new StyleBuilder<CustomPicker>(Rpm9PickerBase) {
            [CustomPicker.BackgroundColorProperty] = StaticResource.Rpm9InputBackgroundErrorColor,
            [CustomPicker.BackgroundDisabledColorProperty] = StaticResource.Rpm9InputBackgroundDisabledColor,
            [CustomPicker.BackgroundFocusedColorProperty] = StaticResource.Rpm9InputBackgroundFocusedErrorColor,
            [CustomPicker.BorderColorProperty] = StaticResource.Rpm9InputBorderErrorColor,
            [CustomPicker.BorderDisabledColorProperty] = StaticResource.Rpm9InputBorderDisabledColor,
            [CustomPicker.BorderFocusedColorProperty] = StaticResource.Rpm9InputBorderHoverFocusedErrorColor,
            [CustomPicker.Android_BorderPressedColorProperty] = StaticResource.Rpm9InputBorderHoverErrorColor,
            [CustomPicker.Android_BorderFocusedPressedColorProperty] = StaticResource.Rpm9InputBorderHoverFocusedErrorColor,
            [CustomPicker.ImageSourceProperty] = Rpm9PickerImageSource(EntryCustomFontImageSourceError),
            [CustomPicker.PlaceholderColorProperty] = StaticResource.Rpm9InputPlaceholderErrorColor,
            [CustomPicker.PlaceholderDisabledColorProperty] = StaticResource.Rpm9InputPlaceholderDisabledColor,
            [CustomPicker.TextColorProperty] = StaticResource.Rpm9InputTextErrorColor,
            [CustomPicker.TextDisabledColorProperty] = StaticResource.Rpm9InputTextDisabledColor
        }; }
        /// <summary>
        /// Any state other than Error returns the normal Garronor style.
        /// </summary>
        public static Style GetRpm9PickerStyle(ElementState state)
        {
            // Only the matching arm's getter runs, so each call builds just one of the two picker
            // styles.
            return state switch{
                ElementState.Error => Rpm9PickerError,
                _ => Rpm9Picker
            };
        }

        #endregion


        #endregion

        #region Popup

        /// <summary>
        /// Layout shared by popup frames: corner radius, padding and margin all come from
        /// PopupTheme. No colour is set here, so a variant only needs to add a background.
        /// </summary>
        private static Style PopupBase => new StyleBuilder<ShadowFrame>()
        {
            [ShadowFrame.CustomCornerRadiusProperty] = _themeService.PopupTheme.CornerRadius,
            [Layout.PaddingProperty] = _themeService.PopupTheme.Padding,
            [View.MarginProperty] = _themeService.PopupTheme.Margin,
        };
        /// <summary>
        /// Adds the BackgroundPaper colour over PopupBase's corner radius, padding and margin.
        /// </summary>
        public static Style PopupNormal => new StyleBuilder<ShadowFrame>(PopupBase)
        {
            [VisualElement.BackgroundColorProperty] = StaticResource.BackgroundPaper
        };

        #endregion

        #region ProgressBar

        /// <summary>
        /// Progress bar colours, with no base style. The view background is transparent, so only
        /// the progress and secondary progress fills show. Each fill has its own disabled colour,
        /// set through CustomProgressBar properties.
        /// </summary>
        public static Style ProgressBarStyle => new StyleBuilder<CustomProgressBar>() {
            [VisualElement.BackgroundColorProperty] = Color.Transparent,
            [ProgressBar.ProgressColorProperty] = StaticResource.ProgressBarProgress,
            [CustomProgressBar.ProgressBarProgressDisabledColorProperty] = StaticResource.ProgressBarProgressDisabled,
            [CustomProgressBar.ProgressBarSecondaryProgressColorProperty] = StaticResource.ProgressBarSecondaryProgress,
            [CustomProgressBar.ProgressBarSecondaryProgressDisabledColorProperty] = StaticResource.ProgressBarSecondaryProgressDisabled
        };

        #endregion

        #region RadioButton

        #region CustomRadioButton

        /// <summary>
        /// Common base for CustomRadioButtonNormal, CustomRadioButtonError, Rpm9RadioButton and
        /// Rpm9RadioButtonError. Background and both fills are transparent, and padding and margin
        /// are zero. As a result, only the label, checkmark and outline colours set by each variant
        /// are visible. Font family and size use the same EntryTheme entries as text inputs.
        /// </summary>
        private static Style CustomRadioButtonBase => new StyleBuilder<CustomRadioButton>() {
            [View.BackgroundColorProperty] = Color.Transparent,

            [CustomRadioButton.CheckedFillColorProperty] = Color.Transparent,
            [CustomRadioButton.UncheckedFillColorProperty] = Color.Transparent,

            [Layout.PaddingProperty] = new Thickness(0),
            [View.MarginProperty] = new Thickness(0),

            [RadioButton.FontFamilyProperty] = _themeService.EntryTheme.FontFamily,
            [RadioButton.FontSizeProperty] = _themeService.EntryTheme.FontSize
        };

        /// <summary>
        /// Normal-state colours for label, checkmark and outline, each with a disabled form.
        /// Checkmark and outline also have a focused form, and the outline has a checked colour.
        /// </summary>
        public static Style CustomRadioButtonNormal => new StyleBuilder<CustomRadioButton>(CustomRadioButtonBase) {
            [CustomRadioButton.LabelColorProperty] = StaticResource.RadioButtonText,
            [CustomRadioButton.LabelDisabledColorProperty] = StaticResource.RadioButtonTextDisabled,

            [CustomRadioButton.CheckmarkColorProperty] = StaticResource.RadioButtonCheckmark,
            [CustomRadioButton.CheckmarkDisabledColorProperty] = StaticResource.RadioButtonCheckmarkDisabled,
            [CustomRadioButton.CheckmarkFocusedColorProperty] = StaticResource.RadioButtonCheckmarkFocused,

            [CustomRadioButton.OutlineColorProperty] = StaticResource.RadioButtonOutline,
            [CustomRadioButton.OutlineDisabledColorProperty] = StaticResource.RadioButtonOutlineDisabled,
            [CustomRadioButton.OutlineFocusedColorProperty] = StaticResource.RadioButtonOutlineFocused,
            [CustomRadioButton.OutlineCheckedColorProperty] = StaticResource.RadioButtonOutlineChecked
        };

        /// <summary>
        /// In error, the label uses RadioButtonTextError whether enabled or disabled. The outline
        /// uses RadioButtonOutlineError for plain, focused and checked alike, so focus or selection
        /// gives no outline change. The checkmark keeps the normal disabled and focused colours;
        /// only its plain colour becomes the error one.
        /// </summary>
        public static Style CustomRadioButtonError => new StyleBuilder<CustomRadioButton>(CustomRadioButtonBase) {
            [CustomRadioButton.LabelColorProperty] = StaticResource.RadioButtonTextError,
            [CustomRadioButton.LabelDisabledColorProperty] = StaticResource.RadioButtonTextError,

            [CustomRadioButton.CheckmarkColorProperty] = StaticResource.RadioButtonCheckmarkError,
            [CustomRadioButton.CheckmarkDisabledColorProperty] = StaticResource.RadioButtonCheckmarkDisabled,
            [CustomRadioButton.CheckmarkFocusedColorProperty] = StaticResource.RadioButtonCheckmarkFocused,

            [CustomRadioButton.OutlineColorProperty] = StaticResource.RadioButtonOutlineError,
            [CustomRadioButton.OutlineDisabledColorProperty] = StaticResource.RadioButtonOutlineDisabled,
            [CustomRadioButton.OutlineFocusedColorProperty] = StaticResource.RadioButtonOutlineError,
            [CustomRadioButton.OutlineCheckedColorProperty] = StaticResource.RadioButtonOutlineError
        };

        #endregion

        #region SpecialRadioButton

        /// <summary>
        /// Base for the SpecialRadioButton styles. Unlike CustomRadioButtonBase, it has a
        /// background resource and real fills. The checked fill is reused for the disabled checked
        /// state, and the unchecked fill uses SpecialRadioButtonUncheckedDisabledFill both enabled
        /// and disabled. The font is fixed to StaticResource.FontBody at size 16 rather than taken
        /// from the theme service.
        /// </summary>
        private static Style SpecialRadioButtonBase => new StyleBuilder<SpecialRadioButton>()
        {
            [View.BackgroundColorProperty] = StaticResource.SpecialRadioButtonBackground,

            [SpecialRadioButton.CheckedFillColorProperty] = StaticResource.SpecialRadioButtonCheckedFill,
            [SpecialRadioButton.CheckedDisabledFillColorProperty] = StaticResource.SpecialRadioButtonCheckedFill,
            [SpecialRadioButton.UncheckedFillColorProperty] = StaticResource.SpecialRadioButtonUncheckedDisabledFill,
            [SpecialRadioButton.UncheckedDisabledFillColorProperty] = StaticResource.SpecialRadioButtonUncheckedDisabledFill,

            [Layout.PaddingProperty] = new Thickness(0),
            [View.MarginProperty] = new Thickness(0),

            [RadioButton.FontFamilyProperty] = StaticResource.FontBody,
            [RadioButton.FontSizeProperty] = 16d
        };

        /// <summary>
        /// The normal state mixes resources. Plain checkmark, plain outline and checked outline use
        /// the general RadioButton*Color entries. Label, disabled and focused colours use
        /// SpecialRadioButton* entries.
        /// </summary>
        public static Style SpecialRadioButtonNormal => new StyleBuilder<SpecialRadioButton>(SpecialRadioButtonBase)
        {
            [SpecialRadioButton.LabelColorProperty] = StaticResource.SpecialRadioButtonText,
            [SpecialRadioButton.LabelDisabledColorProperty] = StaticResource.SpecialRadioButtonTextDisabled,

            [SpecialRadioButton.CheckmarkColorProperty] = StaticResource.RadioButtonCheckmarkColor,
            [SpecialRadioButton.CheckmarkDisabledColorProperty] = StaticResource.SpecialRadioButtonCheckmarkDisabled,
            [SpecialRadioButton.CheckmarkFocusedColorProperty] = StaticResource.SpecialRadioButtonCheckmarkFocused,

            [SpecialRadioButton.OutlineColorProperty] = StaticResource.RadioButtonOutlineColor,
            [SpecialRadioButton.OutlineDisabledColorProperty] = StaticResource.SpecialRadioButtonOutlineDisabled,
            [SpecialRadioButton.OutlineFocusedColorProperty] = StaticResource.SpecialRadioButtonOutlineFocused,
            [SpecialRadioButton.OutlineCheckedColorProperty] = StaticResource.RadioButtonOutlineCheckedColor
        };

        /// <summary>
        /// The error state also replaces the enabled checked and unchecked fills from the base. The
        /// disabled fills are not set here, so they keep the base values, and a disabled button in
        /// error shows the same fills as a disabled normal one.
        /// </summary>
        public static Style SpecialRadioButtonError => new StyleBuilder<SpecialRadioButton>(SpecialRadioButtonBase)
        {
            [SpecialRadioButton.LabelColorProperty] = StaticResource.SpecialRadioButtonTextError,
            [SpecialRadioButton.LabelDisabledColorProperty] = StaticResource.SpecialRadioButtonTextDisabled,

            [SpecialRadioButton.CheckmarkColorProperty] = StaticResource.SpecialRadioButtonCheckmarkError,
            [SpecialRadioButton.CheckmarkDisabledColorProperty] = StaticResource.SpecialRadioButtonCheckmarkDisabled,
            [SpecialRadioButton.CheckmarkFocusedColorProperty] = StaticResource.SpecialRadioButtonCheckmarkFocused,

            [SpecialRadioButton.OutlineColorProperty] = StaticResource.SpecialRadioButtonOutlineError,
            [SpecialRadioButton.OutlineDisabledColorProperty] = StaticResource.SpecialRadioButtonOutlineDisabled,
            [SpecialRadioButton.OutlineFocusedColorProperty] = StaticResource.SpecialRadioButtonOutlineFocused,
            [SpecialRadioButton.OutlineCheckedColorProperty] = StaticResource.SpecialRadioButtonOutlineCheckedError,

            [SpecialRadioButton.CheckedFillColorProperty] = StaticResource.SpecialRadioButtonCheckedErrorFill,
            [SpecialRadioButton.UncheckedFillColorProperty] = StaticResource.SpecialRadioButtonUncheckedErrorFill
        };

        #endregion

        #region Rpm9RadioButton
        /// <summary>
        /// Reuses CustomRadioButtonBase, so spacing and font follow the entry theme. Only the
        /// colours come from the Garronor set.
        /// </summary>
        public static Style Rpm9RadioButton => new StyleBuilder<CustomRadioButton>(CustomRadioButtonBase) {
            [CustomRadioButton.LabelColorProperty] = StaticResource.Rpm9RadioButtonTextColor,
            [CustomRadioButton.LabelDisabledColorProperty] = StaticResource.Rpm9RadioButtonTextDisabledColor,

            [CustomRadioButton.CheckmarkColorProperty] = StaticResource.Rpm9RadioButtonCheckmarkColor,
            [CustomRadioButton.CheckmarkDisabledColorProperty] = StaticResource.Rpm9RadioButtonCheckmarkDisabledColor,
            [CustomRadioButton.CheckmarkFocusedColorProperty] = StaticResource.Rpm9RadioButtonCheckmarkFocusedColor,

            [CustomRadioButton.OutlineColorProperty] = StaticResource.Rpm9RadioButtonOutlineColor,
            [CustomRadioButton.OutlineDisabledColorProperty] = StaticResource.Rpm9RadioButtonOutlineDisabledColor,
            [CustomRadioButton.OutlineFocusedColorProperty] = StaticResource.Rpm9RadioButtonOutlineFocusedColor,
            [CustomRadioButton.OutlineCheckedColorProperty] = StaticResource.Rpm9RadioButtonOutlineCheckedColor
        };

        /// <summary>
        /// Error counterpart of Rpm9RadioButton on the same CustomRadioButtonBase. The outline uses
        /// Rpm9RadioButtonOutlineErrorColor for plain, focused and checked. The disabled checkmark,
        /// disabled outline and focused checkmark keep the normal Rpm9 colours.
        /// </summary>
        public static Style Rpm9RadioButtonError => new StyleBuilder<CustomRadioButton>(CustomRadioButtonBase) {
            [CustomRadioButton.LabelColorProperty] = StaticResource.Rpm9RadioButtonTextErrorColor,
            [CustomRadioButton.LabelDisabledColorProperty] = StaticResource.Rpm9RadioButtonCheckmarkDisabledColor,

            [CustomRadioButton.CheckmarkColorProperty] = StaticResource.Rpm9RadioButtonCheckmarkErrorColor,
            [CustomRadioButton.CheckmarkDisabledColorProperty] = StaticResource.Rpm9RadioButtonCheckmarkDisabledColor,
            [CustomRadioButton.CheckmarkFocusedColorProperty] = StaticResource.Rpm9RadioButtonCheckmarkFocusedColor,

            [CustomRadioButton.OutlineColorProperty] = StaticResource.Rpm9RadioButtonOutlineErrorColor,
            [CustomRadioButton.OutlineDisabledColorProperty] = StaticResource.Rpm9RadioButtonOutlineDisabledColor,
            [CustomRadioButton.OutlineFocusedColorProperty] = StaticResource.Rpm9RadioButtonOutlineErrorColor,
            [CustomRadioButton.OutlineCheckedColorProperty] = StaticResource.Rpm9RadioButtonOutlineErrorColor
        };
        #endregion

        #endregion

        #region SearchBar      
        /// <summary>
        /// Layers the filled look onto the base it is given: variant, border mode and border width
        /// from SearchBarTheme. Because the base is a parameter, the same overlay can be applied to
        /// any search bar base style.
        /// </summary>
        private static Style FilledSearchBarBase(Style baseStyle) => new StyleBuilder<CustomSearchBar>(baseStyle) {
            [CustomSearchBar.VariantProperty] = _themeService.SearchBarTheme.FilledVariant,
            [CustomSearchBar.BorderModeProperty] = _themeService.SearchBarTheme.FilledBorderMode,
            [CustomSearchBar.BorderWidthProperty] = _themeService.SearchBarTheme.FilledBorderWidth,
        };
        /// <summary>
        /// Filled search bar: SearchBarBase's sizing and colours plus the filled overlay. Both
        /// builders run on every read.
        /// </summary>
        public static Style SearchBarFilledStyle => FilledSearchBarBase(SearchBarBase);
        
        /// <summary>
        /// The outlined overlay sets only the variant. SearchBarBase sets neither border mode nor
        /// border width, so SearchBarOutlinedStyle leaves those properties unset, unlike the filled
        /// style.
        /// </summary>
        private static Style OutlinedSearchBarBase(Style baseStyle) => new StyleBuilder<CustomSearchBar>(baseStyle) {
            [CustomSearchBar.VariantProperty] = _themeService.SearchBarTheme.OutlinedVariant,
        };
        /// <summary>
        /// Outlined search bar, built the same way as SearchBarFilledStyle but with the outlined
        /// overlay.
        /// </summary>
        public static Style SearchBarOutlinedStyle => OutlinedSearchBarBase(SearchBarBase);


        /// <summary>
        /// Holds the colours, fonts and sizes shared by both search bar variants. It is a property,
        /// not a static field, so it is evaluated only when read, and its position below the styles
        /// that use it has no effect on initialization order. Both Android pressed borders use
        /// SearchBarBorder, the plain colour, not SearchBarBorderFocused. The placeholder text
        /// "Search bar" applies unless a view sets its own.
        /// </summary>
        private static Style SearchBarBase => new StyleBuilder<CustomSearchBar>() {
            [CustomSearchBar.CornerRadiusProperty] = _themeService.SearchBarTheme.CornerRadius,
            [Xamarin.Forms.VisualElement.HeightRequestProperty] = _themeService.SearchBarTheme.Height,
            [Xamarin.Forms.View.MarginProperty] = _themeService.SearchBarTheme.Margin,

            [CustomSearchBar.SearchIconColorProperty] = StaticResource.SearchBarIcon,
            [CustomSearchBar.SearchIconDisabledColorProperty] = StaticResource.SearchBarIconDisabled,

            [CustomSearchBar.CloseIconColorProperty] = StaticResource.CloseIcon,
            [CustomSearchBar.CloseIconDisabledColorProperty] = StaticResource.CloseIconDisabled,

            [Xamarin.Forms.VisualElement.BackgroundColorProperty] = StaticResource.SearchBarBackground,
            [CustomSearchBar.BackgroundDisabledColorProperty] = StaticResource.SearchBarBackgroundDisabled,
            [CustomSearchBar.BackgroundFocusedColorProperty] = StaticResource.SearchBarBackgroundFocused,

            [CustomSearchBar.BorderColorProperty] = StaticResource.SearchBarBorder,
            [CustomSearchBar.BorderDisabledColorProperty] = StaticResource.SearchBarBorderDisabled,
            [CustomSearchBar.BorderFocusedColorProperty] = StaticResource.SearchBarBorderFocused,
            [CustomSearchBar.Android_BorderPressedColorProperty] = StaticResource.SearchBarBorder,
            [CustomSearchBar.Android_BorderFocusedPressedColorProperty] = StaticResource.SearchBarBorder,

            [Xamarin.Forms.SearchBar.FontFamilyProperty] = _themeService.SearchBarTheme.FontFamily,
            [Xamarin.Forms.SearchBar.FontSizeProperty] = _themeService.SearchBarTheme.FontSize,

            [Xamarin.Forms.SearchBar.TextColorProperty] = StaticResource.SearchBarText,
            [CustomSearchBar.TextDisabledColorProperty] = StaticResource.SearchBarTextDisabled,
            [CustomSearchBar.PlaceholderTextProperty] = "Search bar",
            [CustomSearchBar.PlaceholderTextColorProperty] = StaticResource.SearchBarTextHint,
            [CustomSearchBar.PlaceholderTextDisabledColorProperty] = StaticResource.SearchBarTextHintDisabled
        };

        #endregion

        #region Shadow       

        /// <summary>
        /// Shared shadow look: blur radius 4 and the PrimaryMain colour at opacity 0.1. Only the
        /// offset differs between the two variants built on it.
        /// </summary>
        private static Style ShadowStyleBase => new StyleBuilder<Shadows>() {
            [Shadows.ShadowBlurRadiusProperty] = 4,
            [Shadows.ShadowColorProperty] = StaticResource.PrimaryMain,
            [Shadows.ShadowOpacityProperty] = 0.1
        };
        /// <summary>
        /// Offset (0, 2) moves the shadow 2 units down, since y grows downward in Xamarin.Forms, so
        /// the shadow shows under the element.
        /// </summary>
        public static Style BottomShadowStyle { get => new StyleBuilder<Shadows>(ShadowStyleBase) {
            [Shadows.ShadowOffsetProperty] = new Point(0, 2)
        }; }

        /// <summary>
        /// Offset (0, -2) mirrors BottomShadowStyle, moving the same shadow 2 units up so it shows
        /// above the element.
        /// </summary>
        public static Style TopShadowStyle { get => new StyleBuilder<Shadows>(ShadowStyleBase) {
            [Shadows.ShadowOffsetProperty] = new Point(0, -2),
        }; }

        #endregion 

        #region Slider
        /// <summary>
        /// Standalone slider style with no base. The minimum track takes the Slider resource and
        /// the maximum track takes SliderTrackBackground, so the span from the minimum to the thumb
        /// is coloured differently from the rest. Selected and disabled colours for track and thumb
        /// go through CustomSlider properties, and HeightRequest is fixed at 32.
        /// </summary>
        public static Style SliderStyle => new StyleBuilder<CustomSlider>() {

            [VisualElement.BackgroundColorProperty] = StaticResource.SliderBackground,
            [Slider.MinimumTrackColorProperty] = StaticResource.Slider,
            [CustomSlider.SliderDisabledColorProperty] = StaticResource.SliderDisabled,
            [CustomSlider.SliderSelectedColorProperty] = StaticResource.SliderSelected,
            [Slider.ThumbColorProperty] = StaticResource.ThumbDefault,
            [CustomSlider.ThumbSelectedColorProperty] = StaticResource.ThumbSelected,
            [CustomSlider.ThumbDisabledColorProperty] = StaticResource.ThumbDisabled,
            [Slider.MaximumTrackColorProperty] = StaticResource.SliderTrackBackground,
            [CustomSlider.SliderBackgroundDisabledColorProperty] = StaticResource.SliderBackgroundDisabled,
            [VisualElement.HeightRequestProperty] = 32
        };
        #endregion
    }
}
