using Xamarin.Forms;

namespace Rentatix.Resources
{
    /// <summary>
    /// Class StaticResource.
    /// </summary>
    public static partial class StaticResource
    {
        /// <summary>
        /// Gets the button reverse border disabled.
        /// </summary>
        /// <value>The button reverse border disabled.</value>
        public static Color ButtonReverseBorderDisabled => _colorPaletteService.Colors.ButtonReverseBorderDisabled;
        /// <summary>
        /// Gets the button reverse shadow.
        /// </summary>
        /// <value>The button reverse shadow.</value>
        public static Color ButtonReverseShadow => _colorPaletteService.Colors.ButtonReverseShadow;
        /// <summary>
        /// Gets the button text background pressed.
        /// </summary>
        /// <value>The button text background pressed.</value>
        public static Color ButtonTextBackgroundPressed => _colorPaletteService.Colors.ButtonTextBackgroundPressed;
        /// <summary>
        /// Gets the button text highlight.
        /// </summary>
        /// <value>The button text highlight.</value>
        public static Color ButtonTextHighlight => _colorPaletteService.Colors.ButtonTextHighlight;
        /// <summary>
        /// Gets the button text foreground disabled.
        /// </summary>
        /// <value>The button text foreground disabled.</value>
        public static Color ButtonTextForegroundDisabled => _colorPaletteService.Colors.ButtonTextForegroundDisabled;
        /// <summary>
        /// Gets the button text foreground.
        /// </summary>
        /// <value>The button text foreground.</value>
        public static Color ButtonTextForeground => _colorPaletteService.Colors.ButtonTextForeground;
        /// <summary>
        /// Gets the button text foreground pressed.
        /// </summary>
        /// <value>The button text foreground pressed.</value>
        public static Color ButtonTextForegroundPressed => _colorPaletteService.Colors.ButtonTextForegroundPressed;
        /// <summary>
        /// Gets the button text background.
        /// </summary>
        /// <value>The button text background.</value>
        public static Color ButtonTextBackground => _colorPaletteService.Colors.ButtonTextBackground;
        /// <summary>
        /// Gets the button text background disabled.
        /// </summary>
        /// <value>The button text background disabled.</value>
        public static Color ButtonTextBackgroundDisabled => _colorPaletteService.Colors.ButtonTextBackgroundDisabled;
        /// <summary>
        /// Gets the button text shadow.
        /// </summary>
        /// <value>The button text shadow.</value>
        public static Color ButtonTextShadow => _colorPaletteService.Colors.ButtonTextShadow;
        /// <summary>
        /// Gets the button text image.
        /// </summary>
        /// <value>The button text image.</value>
        public static Color ButtonTextImage => _colorPaletteService.Colors.ButtonTextImage;
        /// <summary>
        /// Gets the button text image disabled.
        /// </summary>
        /// <value>The button text image disabled.</value>
        public static Color ButtonTextImageDisabled => _colorPaletteService.Colors.ButtonTextImageDisabled;
        /// <summary>
        /// Gets the button text image pressed.
        /// </summary>
        /// <value>The button text image pressed.</value>
        public static Color ButtonTextImagePressed => _colorPaletteService.Colors.ButtonTextImagePressed;
        /// <summary>
        /// Gets the button link background pressed.
        /// </summary>
        /// <value>The button link background pressed.</value>
        public static Color ButtonLinkBackgroundPressed => _colorPaletteService.Colors.ButtonLinkBackgroundPressed;
        /// <summary>
        /// Gets the button link background.
        /// </summary>
        /// <value>The button link background.</value>
        public static Color ButtonLinkBackground => _colorPaletteService.Colors.ButtonLinkBackground;
        /// <summary>
        /// Gets the button link background disabled.
        /// </summary>
        /// <value>The button link background disabled.</value>
        public static Color ButtonLinkBackgroundDisabled => _colorPaletteService.Colors.ButtonLinkBackgroundDisabled;
        /// <summary>
        /// Gets the button link shadow.
        /// </summary>
        /// <value>The button link shadow.</value>
        public static Color ButtonLinkShadow => _colorPaletteService.Colors.ButtonLinkShadow;
        /// <summary>
        /// Gets the button link highlight.
        /// </summary>
        /// <value>The button link highlight.</value>
        public static Color ButtonLinkHighlight => _colorPaletteService.Colors.ButtonLinkHighlight;
        /// <summary>
        /// Gets the button link foreground.
        /// </summary>
        /// <value>The button link foreground.</value>
        public static Color ButtonLinkForeground => _colorPaletteService.Colors.ButtonLinkForeground;
        /// <summary>
        /// Gets the button link foreground disabled.
        /// </summary>
        /// <value>The button link foreground disabled.</value>
        public static Color ButtonLinkForegroundDisabled => _colorPaletteService.Colors.ButtonLinkForegroundDisabled;
        /// <summary>
        /// Gets the button link foreground pressed.
        /// </summary>
        /// <value>The button link foreground pressed.</value>
        public static Color ButtonLinkForegroundPressed => _colorPaletteService.Colors.ButtonLinkForegroundPressed;
        /// <summary>
        /// Gets the button link image.
        /// </summary>
        /// <value>The button link image.</value>
        public static Color ButtonLinkImage => _colorPaletteService.Colors.ButtonLinkImage;
        /// <summary>
        /// Gets the button link image disabled.
        /// </summary>
        /// <value>The button link image disabled.</value>
        public static Color ButtonLinkImageDisabled => _colorPaletteService.Colors.ButtonLinkImageDisabled;
        /// <summary>
        /// Gets the button link image pressed.
        /// </summary>
        /// <value>The button link image pressed.</value>
        public static Color ButtonLinkImagePressed => _colorPaletteService.Colors.ButtonLinkImagePressed;
        /// <summary>
        /// Gets the button toolbar background pressed.
        /// </summary>
        /// <value>The button toolbar background pressed.</value>
        public static Color ButtonToolbarBackgroundPressedColor => _colorPaletteService.Colors.ButtonToolbarBackgroundPressedColor;
        /// <summary>
        /// Gets the button toolbar highlight.
        /// </summary>
        /// <value>The button toolbar highlight.</value>
        public static Color ButtonToolbarHighlightColor => _colorPaletteService.Colors.ButtonToolbarHighlightColor;
        /// <summary>
        /// Gets the button toolbar foreground disabled.
        /// </summary>
        /// <value>The button toolbar foreground disabled.</value>
        public static Color ButtonToolbarForegroundDisabledColor => _colorPaletteService.Colors.ButtonToolbarForegroundDisabledColor;
        /// <summary>
        /// Gets the button toolbar foreground.
        /// </summary>
        /// <value>The button toolbar foreground.</value>
        public static Color ButtonToolbarForegroundColor => _colorPaletteService.Colors.ButtonToolbarForegroundColor;
        /// <summary>
        /// Gets the button toolbar foreground pressed.
        /// </summary>
        /// <value>The button toolbar foreground pressed.</value>
        public static Color ButtonToolbarForegroundPressedColor => _colorPaletteService.Colors.ButtonToolbarForegroundPressedColor;
        /// <summary>
        /// Gets the button toolbar background.
        /// </summary>
        /// <value>The button toolbar background.</value>
        public static Color ButtonToolbarBackgroundColor => _colorPaletteService.Colors.ButtonToolbarBackgroundColor;
        /// <summary>
        /// Gets the button toolbar background disabled.
        /// </summary>
        /// <value>The button toolbar background disabled.</value>
        public static Color ButtonToolbarBackgroundDisabledColor => _colorPaletteService.Colors.ButtonToolbarBackgroundDisabledColor;
        /// <summary>
        /// Gets the color of the button toolbar shadow.
        /// </summary>
        /// <value>The color of the button toolbar shadow.</value>
        public static Color ButtonToolbarShadowColor => _colorPaletteService.Colors.ButtonToolbarShadowColor;
        /// <summary>
        /// Gets the button icon primary background.
        /// </summary>
        /// <value>The button icon primary background.</value>
        public static Color ButtonIconPrimaryBackground => _colorPaletteService.Colors.ButtonIconPrimaryBackground;
        /// <summary>
        /// Gets the button icon primary background pressed.
        /// </summary>
        /// <value>The button icon primary background pressed.</value>
        public static Color ButtonIconPrimaryBackgroundPressed => _colorPaletteService.Colors.ButtonIconPrimaryBackgroundPressed;
        /// <summary>
        /// Gets the button icon primary background disabled.
        /// </summary>
        /// <value>The button icon primary background disabled.</value>
        public static Color ButtonIconPrimaryBackgroundDisabled => _colorPaletteService.Colors.ButtonIconPrimaryBackgroundDisabled;
        /// <summary>
        /// Gets the button icon primary highlight.
        /// </summary>
        /// <value>The button icon primary highlight.</value>
        public static Color ButtonIconPrimaryHighlight => _colorPaletteService.Colors.ButtonIconPrimaryHighlight;
        /// <summary>
        /// Gets the button icon primary foreground.
        /// </summary>
        /// <value>The button icon primary foreground.</value>
        public static Color ButtonIconPrimaryForeground => _colorPaletteService.Colors.ButtonIconPrimaryForeground;
        /// <summary>
        /// Gets the button icon primary foreground pressed.
        /// </summary>
        /// <value>The button icon primary foreground pressed.</value>
        public static Color ButtonIconPrimaryForegroundPressed => _colorPaletteService.Colors.ButtonIconPrimaryForegroundPressed;
        /// <summary>
        /// Gets the button icon primary foreground disabled.
        /// </summary>
        /// <value>The button icon primary foreground disabled.</value>
        public static Color ButtonIconPrimaryForegroundDisabled => _colorPaletteService.Colors.ButtonIconPrimaryForegroundDisabled;
        /// <summary>
        /// Gets the button icon primary shadow.
        /// </summary>
        /// <value>The button icon primary shadow.</value>
        public static Color ButtonIconPrimaryShadow => _colorPaletteService.Colors.ButtonIconPrimaryShadow;
        /// <summary>
        /// Gets the button icon secondary background.
        /// </summary>
        /// <value>The button icon secondary background.</value>
        public static Color ButtonIconSecondaryBackground => _colorPaletteService.Colors.ButtonIconSecondaryBackground;
        /// <summary>
        /// Gets the button icon secondary background pressed.
        /// </summary>
        /// <value>The button icon secondary background pressed.</value>
        public static Color ButtonIconSecondaryBackgroundPressed => _colorPaletteService.Colors.ButtonIconSecondaryBackgroundPressed;
        /// <summary>
        /// Gets the button icon secondary background disabled.
        /// </summary>
        /// <value>The button icon secondary background disabled.</value>
        public static Color ButtonIconSecondaryBackgroundDisabled => _colorPaletteService.Colors.ButtonIconSecondaryBackgroundDisabled;
        /// <summary>
        /// Gets the button icon secondary highlight.
        /// </summary>
        /// <value>The button icon secondary highlight.</value>
        public static Color ButtonIconSecondaryHighlight => _colorPaletteService.Colors.ButtonIconSecondaryHighlight;
        /// <summary>
        /// Gets the button icon secondary foreground.
        /// </summary>
        /// <value>The button icon secondary foreground.</value>
        public static Color ButtonIconSecondaryForeground => _colorPaletteService.Colors.ButtonIconSecondaryForeground;
        /// <summary>
        /// Gets the button icon secondary foreground pressed.
        /// </summary>
        /// <value>The button icon secondary foreground pressed.</value>
        public static Color ButtonIconSecondaryForegroundPressed => _colorPaletteService.Colors.ButtonIconSecondaryForegroundPressed;
        /// <summary>
        /// Gets the button icon secondary foreground disabled.
        /// </summary>
        /// <value>The button icon secondary foreground disabled.</value>
        public static Color ButtonIconSecondaryForegroundDisabled => _colorPaletteService.Colors.ButtonIconSecondaryForegroundDisabled;
        /// <summary>
        /// Gets the button icon secondary shadow.
        /// </summary>
        /// <value>The button icon secondary shadow.</value>
        public static Color ButtonIconSecondaryShadow => _colorPaletteService.Colors.ButtonIconSecondaryShadow;
        /// <summary>
        /// Gets the button icon stroke background.
        /// </summary>
        /// <value>The button icon stroke background.</value>
        public static Color ButtonIconStrokeBackground => _colorPaletteService.Colors.ButtonIconStrokeBackground;
        /// <summary>
        /// Gets the button icon stroke background pressed.
        /// </summary>
        /// <value>The button icon stroke background pressed.</value>
        public static Color ButtonIconStrokeBackgroundPressed => _colorPaletteService.Colors.ButtonIconStrokeBackgroundPressed;
        /// <summary>
        /// Gets the button icon stroke background disabled.
        /// </summary>
        /// <value>The button icon stroke background disabled.</value>
        public static Color ButtonIconStrokeBackgroundDisabled => _colorPaletteService.Colors.ButtonIconStrokeBackgroundDisabled;
        /// <summary>
        /// Gets the button icon stroke border.
        /// </summary>
        /// <value>The button icon stroke border.</value>
        public static Color ButtonIconStrokeBorder => _colorPaletteService.Colors.ButtonIconStrokeBorder;
        /// <summary>
        /// Gets the button icon stroke border pressed.
        /// </summary>
        /// <value>The button icon stroke border pressed.</value>
        public static Color ButtonIconStrokeBorderPressed => _colorPaletteService.Colors.ButtonIconStrokeBorderPressed;
        /// <summary>
        /// Gets the button icon stroke border disabled.
        /// </summary>
        /// <value>The button icon stroke border disabled.</value>
        public static Color ButtonIconStrokeBorderDisabled => _colorPaletteService.Colors.ButtonIconStrokeBorderDisabled;
        /// <summary>
        /// Gets the button icon stroke foreground.
        /// </summary>
        /// <value>The button icon stroke foreground.</value>
        public static Color ButtonIconStrokeForeground => _colorPaletteService.Colors.ButtonIconStrokeForeground;
        /// <summary>
        /// Gets the button icon stroke foreground pressed.
        /// </summary>
        /// <value>The button icon stroke foreground pressed.</value>
        public static Color ButtonIconStrokeForegroundPressed => _colorPaletteService.Colors.ButtonIconStrokeForegroundPressed;
        /// <summary>
        /// Gets the button icon stroke foreground disabled.
        /// </summary>
        /// <value>The button icon stroke foreground disabled.</value>
        public static Color ButtonIconStrokeForegroundDisabled => _colorPaletteService.Colors.ButtonIconStrokeForegroundDisabled;
        /// <summary>
        /// Gets the button icon stroke shadow.
        /// </summary>
        /// <value>The button icon stroke shadow.</value>
        public static Color ButtonIconStrokeShadow => _colorPaletteService.Colors.ButtonIconStrokeShadow;
        /// <summary>
        /// Gets the button icon stroke highlight.
        /// </summary>
        /// <value>The button icon stroke highlight.</value>
        public static Color ButtonIconStrokeHighlight => _colorPaletteService.Colors.ButtonIconStrokeHighlight;
        /// <summary>
        /// Gets the color of the button icon stroke image.
        /// </summary>
        /// <value>The color of the button icon stroke image.</value>
        public static Color ButtonIconStrokeImageColor => _colorPaletteService.Colors.ButtonIconStrokeImageColor;
        /// <summary>
        /// Gets the color of the button icon stroke image.
        /// </summary>
        /// <value>The color of the button icon stroke image.</value>
        public static Color ButtonIconStrokeImageColorPressed => _colorPaletteService.Colors.ButtonIconStrokeImageColorPressed;
        /// <summary>
        /// Gets the color of the button icon stroke image.
        /// </summary>
        /// <value>The color of the button icon stroke image.</value>
        public static Color ButtonIconStrokeImageColorDisabled => _colorPaletteService.Colors.ButtonIconStrokeImageColorDisabled;
        /// <summary>
        /// Gets the radio button outline.
        /// </summary>
        /// <value>The radio button outline.</value>
        public static Color RadioButtonOutline => _colorPaletteService.Colors.RadioButtonOutline;
        /// <summary>
        /// Gets the radio button outline focused.
        /// </summary>
        /// <value>The radio button outline focused.</value>
        public static Color RadioButtonOutlineFocused => _colorPaletteService.Colors.RadioButtonOutlineFocused;
        /// <summary>
        /// Gets the radio button outline checked.
        /// </summary>
        /// <value>The radio button outline checked.</value>
        public static Color RadioButtonOutlineChecked => _colorPaletteService.Colors.RadioButtonOutlineChecked;
        /// <summary>
        /// Gets the radio button outline disabled.
        /// </summary>
        /// <value>The radio button outline disabled.</value>
        public static Color RadioButtonOutlineDisabled => _colorPaletteService.Colors.RadioButtonOutlineDisabled;
        /// <summary>
        /// Gets the radio button outline error.
        /// </summary>
        /// <value>The radio button outline error.</value>
        public static Color RadioButtonOutlineError => _colorPaletteService.Colors.RadioButtonOutlineError;
        /// <summary>
        /// Gets the color of the radio button checkmark.
        /// </summary>
        /// <value>The color of the radio button checkmark.</value>
        public static Color RadioButtonCheckmark => _colorPaletteService.Colors.RadioButtonCheckmark;
        /// <summary>
        /// Gets the color of the radio button checkmark focused.
        /// </summary>
        /// <value>The color of the radio button checkmark focused.</value>
        public static Color RadioButtonCheckmarkFocused => _colorPaletteService.Colors.RadioButtonCheckmarkFocused;
        /// <summary>
        /// Gets the color of the radio button checkmark disabled.
        /// </summary>
        /// <value>The color of the radio button checkmark disabled.</value>
        public static Color RadioButtonCheckmarkDisabled => _colorPaletteService.Colors.RadioButtonCheckmarkDisabled;
        /// <summary>
        /// Gets the color of the radio button checkmark error.
        /// </summary>
        /// <value>The color of the radio button checkmark error.</value>
        public static Color RadioButtonCheckmarkError => _colorPaletteService.Colors.RadioButtonCheckmarkError;
        /// <summary>
        /// Gets the radio button checked fill.
        /// </summary>
        /// <value>The radio button checked fill.</value>
        public static Color RadioButtonCheckedFill => _colorPaletteService.Colors.RadioButtonCheckedFill;
        /// <summary>
        /// Gets the radio button unchecked fill.
        /// </summary>
        /// <value>The radio button unchecked fill.</value>
        public static Color RadioButtonUncheckedFill => _colorPaletteService.Colors.RadioButtonUncheckedFill;
        /// <summary>
        /// Gets the radio button text.
        /// </summary>
        /// <value>The radio button text.</value>
        public static Color RadioButtonText => _colorPaletteService.Colors.RadioButtonText;
        /// <summary>
        /// Gets the radio button text disabled.
        /// </summary>
        /// <value>The radio button text disabled.</value>
        public static Color RadioButtonTextDisabled => _colorPaletteService.Colors.RadioButtonTextDisabled;
        /// <summary>
        /// Gets the radio button text error.
        /// </summary>
        /// <value>The radio button text error.</value>
        public static Color RadioButtonTextError => _colorPaletteService.Colors.RadioButtonTextError;
        /// <summary>
        /// Gets the special radio button background.
        /// </summary>
        /// <value>The special radio button background.</value>
        public static Color SpecialRadioButtonBackground => _colorPaletteService.Colors.SpecialRadioButtonBackground;
        /// <summary>
        /// Gets the special radio button outline.
        /// </summary>
        /// <value>The special radio button outline.</value>
        public static Color SpecialRadioButtonOutline => _colorPaletteService.Colors.SpecialRadioButtonOutline;
        /// <summary>
        /// Gets the special radio button outline focused.
        /// </summary>
        /// <value>The special radio button outline focused.</value>
        public static Color SpecialRadioButtonOutlineFocused => _colorPaletteService.Colors.SpecialRadioButtonOutlineFocused;
        /// <summary>
        /// Gets the special radio button outline checked.
        /// </summary>
        /// <value>The special radio button outline checked.</value>
        public static Color SpecialRadioButtonOutlineChecked => _colorPaletteService.Colors.SpecialRadioButtonOutlineChecked;
        /// <summary>
        /// Gets the special radio button outline disabled.
        /// </summary>
        /// <value>The special radio button outline disabled.</value>
        public static Color SpecialRadioButtonOutlineDisabled => _colorPaletteService.Colors.SpecialRadioButtonOutlineDisabled;
        /// <summary>
        /// Gets the special radio button outline error.
        /// </summary>
        /// <value>The special radio button outline error.</value>
        public static Color SpecialRadioButtonOutlineError => _colorPaletteService.Colors.SpecialRadioButtonOutlineError;
        /// <summary>
        /// Gets the special radio button outline checked error.
        /// </summary>
        /// <value>The special radio button outline checked error.</value>
        public static Color SpecialRadioButtonOutlineCheckedError => _colorPaletteService.Colors.SpecialRadioButtonOutlineCheckedError;
        /// <summary>
        /// Gets the special radio button checkmark.
        /// </summary>
        /// <value>The special radio button checkmark.</value>
        public static Color SpecialRadioButtonCheckmark => _colorPaletteService.Colors.SpecialRadioButtonCheckmark;
        /// <summary>
        /// Gets the special radio button checkmark focused.
        /// </summary>
        /// <value>The special radio button checkmark focused.</value>
        public static Color SpecialRadioButtonCheckmarkFocused => _colorPaletteService.Colors.SpecialRadioButtonCheckmarkFocused;
        /// <summary>
        /// Gets the special radio button checkmark disabled.
        /// </summary>
        /// <value>The special radio button checkmark disabled.</value>
        public static Color SpecialRadioButtonCheckmarkDisabled => _colorPaletteService.Colors.SpecialRadioButtonCheckmarkDisabled;
        /// <summary>
        /// Gets the special radio button checkmark error.
        /// </summary>
        /// <value>The special radio button checkmark error.</value>
        public static Color SpecialRadioButtonCheckmarkError => _colorPaletteService.Colors.SpecialRadioButtonCheckmarkError;
        /// <summary>
        /// Gets the special radio button checked fill.
        /// </summary>
        /// <value>The special radio button checked fill.</value>
        public static Color SpecialRadioButtonCheckedFill => _colorPaletteService.Colors.SpecialRadioButtonCheckedFill;
        /// <summary>
        /// Gets the special radio button checked disabled fill.
        /// </summary>
        /// <value>The special radio button checked disabled fill.</value>
        public static Color SpecialRadioButtonCheckedDisabledFill => _colorPaletteService.Colors.SpecialRadioButtonCheckedDisabledFill;
        /// <summary>
        /// Gets the special radio button checked error fill.
        /// </summary>
        /// <value>The special radio button checked error fill.</value>
        public static Color SpecialRadioButtonCheckedErrorFill => _colorPaletteService.Colors.SpecialRadioButtonCheckedErrorFill;
        /// <summary>
        /// Gets the special radio button unchecked fill.
        /// </summary>
        /// <value>The special radio button unchecked fill.</value>
        public static Color SpecialRadioButtonUncheckedFill => _colorPaletteService.Colors.SpecialRadioButtonUncheckedFill;
        /// <summary>
        /// Gets the special radio button unchecked disabled fill.
        /// </summary>
        /// <value>The special radio button unchecked disabled fill.</value>
        public static Color SpecialRadioButtonUncheckedDisabledFill => _colorPaletteService.Colors.SpecialRadioButtonUncheckedDisabledFill;
        /// <summary>
        /// Gets the special radio button unchecked error fill.
        /// </summary>
        /// <value>The special radio button unchecked error fill.</value>
        public static Color SpecialRadioButtonUncheckedErrorFill => _colorPaletteService.Colors.SpecialRadioButtonUncheckedErrorFill;
        /// <summary>
        /// Gets the special radio button text.
        /// </summary>
        /// <value>The special radio button text.</value>
        public static Color SpecialRadioButtonText => _colorPaletteService.Colors.SpecialRadioButtonText;
        /// <summary>
        /// Gets the special radio button text disabled.
        /// </summary>
        /// <value>The special radio button text disabled.</value>
        public static Color SpecialRadioButtonTextDisabled => _colorPaletteService.Colors.SpecialRadioButtonTextDisabled;
        /// <summary>
        /// Gets the special radio button text error.
        /// </summary>
        /// <value>The special radio button text error.</value>
        public static Color SpecialRadioButtonTextError => _colorPaletteService.Colors.SpecialRadioButtonTextError;
        /// <summary>
        /// Gets the color of the slider background.
        /// </summary>
        /// <value>The color of the slider background.</value>
        public static Color SliderBackground => _colorPaletteService.Colors.SliderBackground;
        /// <summary>
        /// Gets the slider.
        /// </summary>
        /// <value>The slider.</value>
        public static Color Slider => _colorPaletteService.Colors.Slider;
        /// <summary>
        /// Gets the slider disabled.
        /// </summary>
        /// <value>The slider disabled.</value>
        public static Color SliderDisabled => _colorPaletteService.Colors.SliderDisabled;
        /// <summary>
        /// Gets the slider selected.
        /// </summary>
        /// <value>The slider selected.</value>
        public static Color SliderSelected => _colorPaletteService.Colors.SliderSelected;
        /// <summary>
        /// Gets the thumb default.
        /// </summary>
        /// <value>The thumb default.</value>
        public static Color ThumbDefault => _colorPaletteService.Colors.ThumbDefault;
        /// <summary>
        /// Gets the thumb selected.
        /// </summary>
        /// <value>The thumb selected.</value>
        public static Color ThumbSelected => _colorPaletteService.Colors.ThumbSelected;
        /// <summary>
        /// Gets the thumb disabled.
        /// </summary>
        /// <value>The thumb disabled.</value>
        public static Color ThumbDisabled => _colorPaletteService.Colors.ThumbDisabled;
        /// <summary>
        /// Gets the color of the slider track background.
        /// </summary>
        /// <value>The color of the slider track background.</value>
        public static Color SliderTrackBackground => _colorPaletteService.Colors.SliderTrackBackground;
        /// <summary>
        /// Gets the color of the slider background disabled.
        /// </summary>
        /// <value>The color of the slider background disabled.</value>
        public static Color SliderBackgroundDisabled => _colorPaletteService.Colors.SliderBackgroundDisabled;
        /// <summary>
        /// Gets the progress bar progress.
        /// </summary>
        /// <value>The progress bar progress.</value>
        public static Color ProgressBarProgress => _colorPaletteService.Colors.ProgressBarProgress;
        /// <summary>
        /// Gets the progress bar progress disabled.
        /// </summary>
        /// <value>The progress bar progress disabled.</value>
        public static Color ProgressBarProgressDisabled => _colorPaletteService.Colors.ProgressBarProgressDisabled;
        /// <summary>
        /// Gets the progress bar secondary progress.
        /// </summary>
        /// <value>The progress bar secondary progress.</value>
        public static Color ProgressBarSecondaryProgress => _colorPaletteService.Colors.ProgressBarSecondaryProgress;
        /// <summary>
        /// Gets the progress bar secondary progress disabled.
        /// </summary>
        /// <value>The progress bar secondary progress disabled.</value>
        public static Color ProgressBarSecondaryProgressDisabled => _colorPaletteService.Colors.ProgressBarSecondaryProgressDisabled;
        /// <summary>
        /// Gets the color of the check box.
        /// </summary>
        /// <value>The color of the check box.</value>
        public static Color CheckBoxButtonNormal => _colorPaletteService.Colors.CheckBoxButtonNormal;
        /// <summary>
        /// Gets the color of the check box error.
        /// </summary>
        /// <value>The color of the check box error.</value>
        public static Color CheckBoxButtonError => _colorPaletteService.Colors.CheckBoxButtonError;
        /// <summary>
        /// Gets the color of the check box error checked.
        /// </summary>
        /// <value>The color of the check box error checked.</value>
        public static Color CheckBoxButtonErrorChecked => _colorPaletteService.Colors.CheckBoxButtonErrorChecked;
        /// <summary>
        /// Gets the color of the check box error pressed.
        /// </summary>
        /// <value>The color of the check box error pressed.</value>
        public static Color CheckBoxButtonErrorPressed => _colorPaletteService.Colors.CheckBoxButtonErrorPressed;
        /// <summary>
        /// Gets the color of the check box disabled.
        /// </summary>
        /// <value>The color of the check box disabled.</value>
        public static Color CheckBoxButtonDisabled => _colorPaletteService.Colors.CheckBoxButtonDisabled;
        /// <summary>
        /// Gets the color of the check box pressed.
        /// </summary>
        /// <value>The color of the check box pressed.</value>
        public static Color CheckBoxButtonPressed => _colorPaletteService.Colors.CheckBoxButtonPressed;
        /// <summary>
        /// Gets the color of the check box focused.
        /// </summary>
        /// <value>The color of the check box focused.</value>
        public static Color CheckBoxButtonFocused => _colorPaletteService.Colors.CheckBoxButtonFocused;
        /// <summary>
        /// Gets the color of the check box hovered.
        /// </summary>
        /// <value>The color of the check box hovered.</value>
        public static Color CheckBoxButtonHovered => _colorPaletteService.Colors.CheckBoxButtonHovered;
        /// <summary>
        /// Gets the color of the check box checked.
        /// </summary>
        /// <value>The color of the check box checked.</value>
        public static Color CheckBoxButtonChecked => _colorPaletteService.Colors.CheckBoxButtonChecked;
        /// <summary>
        /// Gets the color of the check box checked disabled.
        /// </summary>
        /// <value>The color of the check box checked disabled.</value>
        public static Color CheckBoxButtonCheckedDisabled => _colorPaletteService.Colors.CheckBoxButtonCheckedDisabled;
        /// <summary>
        /// Gets the color of the search bar icon.
        /// </summary>
        /// <value>The color of the search bar icon.</value>
        public static Color SearchBarIcon => _colorPaletteService.Colors.SearchBarIcon;
        /// <summary>
        /// Gets the color of the search bar icon disabled.
        /// </summary>
        /// <value>The color of the search bar icon disabled.</value>
        public static Color SearchBarIconDisabled => _colorPaletteService.Colors.SearchBarIconDisabled;
        /// <summary>
        /// Gets the close icon.
        /// </summary>
        /// <value>The close icon.</value>
        public static Color CloseIcon => _colorPaletteService.Colors.CloseIcon;
        /// <summary>
        /// Gets the close icon disabled.
        /// </summary>
        /// <value>The close icon disabled.</value>
        public static Color CloseIconDisabled => _colorPaletteService.Colors.CloseIconDisabled;
        /// <summary>
        /// Gets the search bar background.
        /// </summary>
        /// <value>The search bar background.</value>
        public static Color SearchBarBackground => _colorPaletteService.Colors.SearchBarBackground;
        /// <summary>
        /// Gets the color of the search bar background disabled.
        /// </summary>
        /// <value>The color of the search bar background disabled.</value>
        public static Color SearchBarBackgroundDisabled => _colorPaletteService.Colors.SearchBarBackgroundDisabled;
        /// <summary>
        /// Gets the color of the search bar background focused.
        /// </summary>
        /// <value>The color of the search bar background focused.</value>
        public static Color SearchBarBackgroundFocused => _colorPaletteService.Colors.SearchBarBackgroundFocused;
        /// <summary>
        /// Gets the color of the search bar border.
        /// </summary>
        /// <value>The color of the search bar border.</value>
        public static Color SearchBarBorder => _colorPaletteService.Colors.SearchBarBorder;
        /// <summary>
        /// Gets the color of the search bar border disabled.
        /// </summary>
        /// <value>The color of the search bar border disabled.</value>
        public static Color SearchBarBorderDisabled => _colorPaletteService.Colors.SearchBarBorderDisabled;
        /// <summary>
        /// Gets the color of the search bar border focused.
        /// </summary>
        /// <value>The color of the search bar border focused.</value>
        public static Color SearchBarBorderFocused => _colorPaletteService.Colors.SearchBarBorderFocused;
        /// <summary>
        /// Gets the color of the search bar text.
        /// </summary>
        /// <value>The color of the search bar text.</value>
        public static Color SearchBarText => _colorPaletteService.Colors.SearchBarText;
        /// <summary>
        /// Gets the color of the search bar text disabled.
        /// </summary>
        /// <value>The color of the search bar text disabled.</value>
        public static Color SearchBarTextDisabled => _colorPaletteService.Colors.SearchBarTextDisabled;
        /// <summary>
        /// Gets the color of the search bar text hint.
        /// </summary>
        /// <value>The color of the search bar text hint.</value>
        public static Color SearchBarTextHint => _colorPaletteService.Colors.SearchBarTextHint;
        /// <summary>
        /// Gets the color of the search bar text hint disabled.
        /// </summary>
        /// <value>The color of the search bar text hint disabled.</value>
        public static Color SearchBarTextHintDisabled => _colorPaletteService.Colors.SearchBarTextHintDisabled;
        /// <summary>
        /// Gets the switch background.
        /// </summary>
        /// <value>The switch background.</value>
        public static Color SwitchBackground => _colorPaletteService.Colors.SwitchBackground;
        /// <summary>
        /// Gets the switch thumb default.
        /// </summary>
        /// <value>The switch thumb default.</value>
        public static Color SwitchThumbDefault => _colorPaletteService.Colors.SwitchThumbDefault;
        /// <summary>
        /// Gets the switch thumb checked.
        /// </summary>
        /// <value>The switch thumb checked.</value>
        public static Color SwitchThumbChecked => _colorPaletteService.Colors.SwitchThumbChecked;
        /// <summary>
        /// Gets the switch thumb disabled.
        /// </summary>
        /// <value>The switch thumb disabled.</value>
        public static Color SwitchThumbDisabled => _colorPaletteService.Colors.SwitchThumbDisabled;
        /// <summary>
        /// Gets the switch thumb checked disabled.
        /// </summary>
        /// <value>The switch thumb checked disabled.</value>
        public static Color SwitchThumbCheckedDisabled => _colorPaletteService.Colors.SwitchThumbCheckedDisabled;
        /// <summary>
        /// Gets the track.
        /// </summary>
        /// <value>The track.</value>
        public static Color Track => _colorPaletteService.Colors.Track;
        /// <summary>
        /// Gets the track checked.
        /// </summary>
        /// <value>The track checked.</value>
        public static Color TrackChecked => _colorPaletteService.Colors.TrackChecked;
        /// <summary>
        /// Gets the track disabled.
        /// </summary>
        /// <value>The track disabled.</value>
        public static Color TrackDisabled => _colorPaletteService.Colors.TrackDisabled;
        /// <summary>
        /// Gets the track checked disabled.
        /// </summary>
        /// <value>The track checked disabled.</value>
        public static Color TrackCheckedDisabled => _colorPaletteService.Colors.TrackCheckedDisabled;
        /// <summary>
        /// Gets the color of the flat activity indicator cursor.
        /// </summary>
        /// <value>The color of the flat activity indicator cursor.</value>
        public static Color FlatActivityIndicatorCursor => _colorPaletteService.Colors.FlatActivityIndicatorCursor;
        /// <summary>
        /// Gets the color of the flat activity indicator track.
        /// </summary>
        /// <value>The color of the flat activity indicator track.</value>
        public static Color FlatActivityIndicatorTrack => _colorPaletteService.Colors.FlatActivityIndicatorTrack;
        /// <summary>
        /// Gets the color of the carousel description.
        /// </summary>
        /// <value>The color of the carousel description.</value>
        public static Color CarouselDescriptionColor => _colorPaletteService.Colors.CarouselDescriptionColor;
        /// <summary>
        /// Gets the color of the carousel active indicator background.
        /// </summary>
        /// <value>The color of the carousel active indicator background.</value>
        public static Color CarouselActiveIndicatorBackgroundColor => _colorPaletteService.Colors.CarouselActiveIndicatorBackgroundColor;
        /// <summary>
        /// Gets the color of the carousel inactive indicator background.
        /// </summary>
        /// <value>The color of the carousel inactive indicator background.</value>
        public static Color CarouselInactiveIndicatorBackgroundColor => _colorPaletteService.Colors.CarouselInactiveIndicatorBackgroundColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained highlight.
        /// </summary>
        /// <value>The color of the GARRONOR button contained highlight.</value>
        public static Color Rpm9ButtonContainedHighlightColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedHighlightColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained background.
        /// </summary>
        /// <value>The color of the GARRONOR button contained background.</value>
        public static Color Rpm9ButtonContainedBackgroundColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedBackgroundColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained background disabled.
        /// </summary>
        /// <value>The color of the GARRONOR button contained background disabled.</value>
        public static Color Rpm9ButtonContainedBackgroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedBackgroundDisabledColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained background pressed.
        /// </summary>
        /// <value>The color of the GARRONOR button contained background pressed.</value>
        public static Color Rpm9ButtonContainedBackgroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedBackgroundPressedColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained shadow.
        /// </summary>
        /// <value>The color of the GARRONOR button contained shadow.</value>
        public static Color Rpm9ButtonContainedShadowColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedShadowColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained foreground.
        /// </summary>
        /// <value>The color of the GARRONOR button contained foreground.</value>
        public static Color Rpm9ButtonContainedForegroundColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedForegroundColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained foreground disabled.
        /// </summary>
        /// <value>The color of the GARRONOR button contained foreground disabled.</value>
        public static Color Rpm9ButtonContainedForegroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedForegroundDisabledColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained foreground pressed.
        /// </summary>
        /// <value>The color of the GARRONOR button contained foreground pressed.</value>
        public static Color Rpm9ButtonContainedForegroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedForegroundPressedColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained border pressed.
        /// </summary>
        /// <value>The color of the GARRONOR button contained border pressed.</value>
        public static Color Rpm9ButtonContainedBorderPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedBorderPressedColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained reversed highlight.
        /// </summary>
        /// <value>The color of the GARRONOR button contained reversed highlight.</value>
        public static Color Rpm9ButtonContainedReversedHighlightColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedReversedHighlightColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained reversed background.
        /// </summary>
        /// <value>The color of the GARRONOR button contained reversed background.</value>
        public static Color Rpm9ButtonContainedReversedBackgroundColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedReversedBackgroundColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained reversed background disabled.
        /// </summary>
        /// <value>The color of the GARRONOR button contained reversed background disabled.</value>
        public static Color Rpm9ButtonContainedReversedBackgroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedReversedBackgroundDisabledColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained reversed background pressed.
        /// </summary>
        /// <value>The color of the GARRONOR button contained reversed background pressed.</value>
        public static Color Rpm9ButtonContainedReversedBackgroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedReversedBackgroundPressedColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained reversed shadow.
        /// </summary>
        /// <value>The color of the GARRONOR button contained reversed shadow.</value>
        public static Color Rpm9ButtonContainedReversedShadowColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedReversedShadowColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained reversed foreground.
        /// </summary>
        /// <value>The color of the GARRONOR button contained reversed foreground.</value>
        public static Color Rpm9ButtonContainedReversedForegroundColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedReversedForegroundColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained reversed foreground disabled.
        /// </summary>
        /// <value>The color of the GARRONOR button contained reversed foreground disabled.</value>
        public static Color Rpm9ButtonContainedReversedForegroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedReversedForegroundDisabledColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained reversed foreground pressed.
        /// </summary>
        /// <value>The color of the GARRONOR button contained reversed foreground pressed.</value>
        public static Color Rpm9ButtonContainedReversedForegroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedReversedForegroundPressedColor;
        /// <summary>
        /// Gets the color of the GARRONOR button contained reversed border pressed.
        /// </summary>
        /// <value>The color of the GARRONOR button contained reversed border pressed.</value>
        public static Color Rpm9ButtonContainedReversedBorderPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonContainedReversedBorderPressedColor;
        /// <summary>
        /// Gets the color of the GARRONOR button outlined highlight.
        /// </summary>
        /// <value>The color of the GARRONOR button outlined highlight.</value>
        public static Color Rpm9ButtonOutlinedHighlightColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonOutlinedHighlightColor;
        /// <summary>
        /// Gets the color of the GARRONOR button outlined background.
        /// </summary>
        /// <value>The color of the GARRONOR button outlined background.</value>
        public static Color Rpm9ButtonOutlinedBackgroundColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonOutlinedBackgroundColor;
        /// <summary>
        /// Gets the color of the GARRONOR button outlined background disabled.
        /// </summary>
        /// <value>The color of the GARRONOR button outlined background disabled.</value>
        public static Color Rpm9ButtonOutlinedBackgroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonOutlinedBackgroundDisabledColor;
        /// <summary>
        /// Gets the color of the GARRONOR button outlined background pressed.
        /// </summary>
        /// <value>The color of the GARRONOR button outlined background pressed.</value>
        public static Color Rpm9ButtonOutlinedBackgroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonOutlinedBackgroundPressedColor;
        /// <summary>
        /// Gets the color of the GARRONOR button outlined shadow.
        /// </summary>
        /// <value>The color of the GARRONOR button outlined shadow.</value>
        public static Color Rpm9ButtonOutlinedShadowColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonOutlinedShadowColor;
        /// <summary>
        /// Gets the color of the GARRONOR button outlined foreground.
        /// </summary>
        /// <value>The color of the GARRONOR button outlined foreground.</value>
        public static Color Rpm9ButtonOutlinedForegroundColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonOutlinedForegroundColor;
        /// <summary>
        /// Gets the color of the GARRONOR button outlined foreground disabled.
        /// </summary>
        /// <value>The color of the GARRONOR button outlined foreground disabled.</value>
        public static Color Rpm9ButtonOutlinedForegroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonOutlinedForegroundDisabledColor;
        /// <summary>
        /// Gets the color of the GARRONOR button outlined foreground pressed.
        /// </summary>
        /// <value>The color of the GARRONOR button outlined foreground pressed.</value>
        public static Color Rpm9ButtonOutlinedForegroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonOutlinedForegroundPressedColor;
        /// <summary>
        /// Gets the color of the GARRONOR button outlined border pressed.
        /// </summary>
        /// <value>The color of the GARRONOR button outlined border pressed.</value>
        public static Color Rpm9ButtonOutlinedBorderPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonOutlinedBorderPressedColor;
        /// <summary>
        /// Gets the color of the GARRONOR button outlined border.
        /// </summary>
        /// <value>The color of the GARRONOR button outlined border.</value>
        public static Color Rpm9ButtonOutlinedBorderColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonOutlinedBorderColor;
        /// <summary>
        /// Gets the color of the GARRONOR button text highlight.
        /// </summary>
        /// <value>The color of the GARRONOR button text highlight.</value>
        public static Color Rpm9ButtonTextHighlightColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextHighlightColor;
        /// <summary>
        /// Gets the color of the GARRONOR button text background.
        /// </summary>
        /// <value>The color of the GARRONOR button text background.</value>
        public static Color Rpm9ButtonTextBackgroundColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextBackgroundColor;
        /// <summary>
        /// Gets the color of the GARRONOR button text background disabled.
        /// </summary>
        /// <value>The color of the GARRONOR button text background disabled.</value>
        public static Color Rpm9ButtonTextBackgroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextBackgroundDisabledColor;
    }
}
