/*
 * Builds the Xamarin.Forms styles for the app's custom date, time and list pickers, in a filled
 * and an outlined variant, with normal and error looks. Each variant has a static base style that
 * reads sizes, fonts and padding from the entry theme of _themeService. A helper wraps a font
 * glyph into an icon image source. Public normal and error styles build on the base and add colour
 * resources from StaticResource, and Get methods map an ElementState to one of them. Every member
 * is expression-bodied, so each read builds new Style and ImageSource objects and reads the theme
 * again at that moment.
 */
using JalbeRa.Controls;
using JalbeRa.Definitions.Enums;
using JalbeRa.Helpers;
using Rentatix.Resources.Services;
using Xamarin.Forms;

namespace Rentatix.Resources
{
    public static partial class StaticStyle
    {
        /// <summary>
        /// Error look for the filled date picker, built on FilledDatePickerBase. The disabled
        /// background, border, placeholder and text keep the shared Disabled resources, so a
        /// disabled field looks the same whether or not it is in error. Only the enabled, focused
        /// and pressed states switch to Error colours. It also sets BorderModeProperty to Filled,
        /// which FilledPickerNormal and FilledTimePickerNormal do not set.
        /// </summary>
        public static Style FilledDatePickerError => new StyleBuilder<CustomDatePicker>(FilledDatePickerBase)
        {
            [CustomDatePicker.BackgroundColorProperty] = StaticResource.InputFilledBackgroundError,
            [CustomDatePicker.BackgroundDisabledColorProperty] = StaticResource.InputFilledBackgroundDisabled,
            [CustomDatePicker.BackgroundFocusedColorProperty] = StaticResource.InputFilledBackgroundFocusedError,
            [CustomDatePicker.BorderModeProperty] = CustomDatePicker.BorderModeEnum.Filled,
            [CustomDatePicker.BorderColorProperty] = StaticResource.InputFilledBorderError,
            [CustomDatePicker.BorderDisabledColorProperty] = StaticResource.InputFilledBorderDisabled,
            [CustomDatePicker.BorderFocusedColorProperty] = StaticResource.InputFilledBorderHoverFocusedError,
            [CustomDatePicker.Android_BorderPressedColorProperty] = StaticResource.InputFilledBorderHoverError,
            [CustomDatePicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputFilledBorderHoverFocusedError,
            [CustomDatePicker.ImageSourceProperty] = FilledDatePickerImageSource(EntryCustomFontImageSourceError),
            [CustomDatePicker.PlaceholderColorProperty] = StaticResource.InputFilledPlaceholderError,
            [CustomDatePicker.PlaceholderDisabledColorProperty] = StaticResource.InputFilledPlaceholderDisabled,
            [CustomDatePicker.TextColorProperty] = StaticResource.InputFilledTextError,
            [CustomDatePicker.TextDisabledColorProperty] = StaticResource.InputFilledTextDisabled
        };

        /// <summary>
        /// Picks the filled date picker style for a field's state. ElementState.Error gives
        /// FilledDatePickerError, and every other value falls to FilledDatePickerNormal. Both
        /// targets are expression-bodied, so each call returns a new Style and no instance is
        /// shared between controls.
        /// </summary>
        public static Style GetFilledDatePickerStyle(ElementState state) => state switch
        {
            ElementState.Error => FilledDatePickerError,
            _ => FilledDatePickerNormal
        };

        /// <summary>
        /// Shared base for both filled list picker styles. It sets the Filled variant and takes the
        /// border width (FilledBorderWidth, not the outlined BorderWidth), corner radius, font,
        /// height, icon spacing and left and right padding from _themeService.EntryTheme. It is
        /// read again each time FilledPickerNormal or FilledPickerError is built. A theme change
        /// therefore reaches styles fetched afterwards, while a Style already built keeps the
        /// values it read.
        /// </summary>
        static Style FilledPickerBaseBase => new StyleBuilder<CustomPicker>
        {
            [CustomPicker.VariantProperty] = CustomPicker.VariantEnum.Filled,
            [CustomPicker.BorderWidthProperty] = _themeService.EntryTheme.FilledBorderWidth,
            [CustomPicker.CornerRadiusProperty] = _themeService.EntryTheme.CornerRadius,
            [CustomPicker.FontFamilyProperty] = _themeService.EntryTheme.FontFamily,
            [CustomPicker.FontSizeProperty] = _themeService.EntryTheme.FontSize,
            [CustomPicker.HeightRequestProperty] = _themeService.EntryTheme.Height,
            [CustomPicker.ImageSpacingProperty] = _themeService.EntryTheme.SelectImageSpacing,
            [CustomPicker.PaddingLeftProperty] = _themeService.EntryTheme.Padding.Left,
            [CustomPicker.PaddingRightProperty] = _themeService.EntryTheme.Padding.Right
        };

        /// <summary>
        /// Wraps one glyph from the FontAwesomeLight family into an image source for the picker's
        /// icon. The style argument lets the normal and error looks draw the same glyph
        /// differently. A new CustomFontImageSource is created on every call, so each picker style
        /// gets its own icon object.
        /// </summary>
        static ImageSource FilledPickerImageSource(Style style) => new CustomFontImageSource
        {
            Glyph = "\uF078",
            FontFamily = StaticResource.FontAwesomeLight,
            Style = style
        };

        /// <summary>
        /// Normal look for the filled list picker, built on FilledPickerBaseBase with the
        /// InputFilled colour resources. The enabled, disabled, focused and two Android pressed
        /// states each get their own background, border, placeholder or text colour. The icon is
        /// styled with EntryCustomFontImageSourceNormal.
        /// </summary>
        public static Style FilledPickerNormal => new StyleBuilder<CustomPicker>(FilledPickerBaseBase)
        {
            [CustomPicker.BackgroundColorProperty] = StaticResource.InputFilledBackground,
            [CustomPicker.BackgroundDisabledColorProperty] = StaticResource.InputFilledBackgroundDisabled,
            [CustomPicker.BackgroundFocusedColorProperty] = StaticResource.InputFilledBackgroundFocused,
            [CustomPicker.BorderColorProperty] = StaticResource.InputFilledBorder,
            [CustomPicker.BorderDisabledColorProperty] = StaticResource.InputFilledBorderDisabled,
            [CustomPicker.BorderFocusedColorProperty] = StaticResource.InputFilledBorder,
            [CustomPicker.Android_BorderPressedColorProperty] = StaticResource.InputFilledBorderHover,
            [CustomPicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputFilledBorderHoverFocused,
            [CustomPicker.ImageSourceProperty] = FilledPickerImageSource(EntryCustomFontImageSourceNormal),
            [CustomPicker.PlaceholderColorProperty] = StaticResource.InputFilledPlaceholder,
            [CustomPicker.PlaceholderDisabledColorProperty] = StaticResource.InputFilledPlaceholderDisabled,
            [CustomPicker.TextColorProperty] = StaticResource.InputFilledText,
            [CustomPicker.TextDisabledColorProperty] = StaticResource.InputFilledTextDisabled
        };

        /// <summary>
        /// Error counterpart of FilledPickerNormal on the same base. It swaps the enabled, focused
        /// and pressed colours for their Error resources and styles the icon with
        /// EntryCustomFontImageSourceError, while the disabled colours stay the shared Disabled
        /// ones. It adds BorderModeProperty set to Filled, which the normal style leaves unset.
        /// </summary>
        public static Style FilledPickerError => new StyleBuilder<CustomPicker>(FilledPickerBaseBase)
        {
            [CustomPicker.BackgroundColorProperty] = StaticResource.InputFilledBackgroundError,
            [CustomPicker.BackgroundDisabledColorProperty] = StaticResource.InputFilledBackgroundDisabled,
            [CustomPicker.BackgroundFocusedColorProperty] = StaticResource.InputFilledBackgroundFocusedError,
            [CustomPicker.BorderModeProperty] = CustomPicker.BorderModeEnum.Filled,
            [CustomPicker.BorderColorProperty] = StaticResource.InputFilledBorderError,
            [CustomPicker.BorderDisabledColorProperty] = StaticResource.InputFilledBorderDisabled,
            [CustomPicker.BorderFocusedColorProperty] = StaticResource.InputFilledBorderError,
            [CustomPicker.Android_BorderPressedColorProperty] = StaticResource.InputFilledBorderHoverError,
            [CustomPicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputFilledBorderHoverFocusedError,
            [CustomPicker.ImageSourceProperty] = FilledPickerImageSource(EntryCustomFontImageSourceError),
            [CustomPicker.PlaceholderColorProperty] = StaticResource.InputFilledPlaceholderError,
            [CustomPicker.PlaceholderDisabledColorProperty] = StaticResource.InputFilledPlaceholderDisabled,
            [CustomPicker.TextColorProperty] = StaticResource.InputFilledTextError,
            [CustomPicker.TextDisabledColorProperty] = StaticResource.InputFilledTextDisabled
        };

        /// <summary>
        /// ElementState.Error selects FilledPickerError, and any other state selects
        /// FilledPickerNormal. Example: GetFilledPickerStyle(ElementState.Error) builds
        /// FilledPickerBaseBase, then builds the error style on top of it, and returns that new
        /// Style.
        /// </summary>
        public static Style GetFilledPickerStyle(ElementState state) => state switch
        {
            ElementState.Error => FilledPickerError,
            _ => FilledPickerNormal
        };

        /// <summary>
        /// Same settings as FilledPickerBaseBase, but its bindable properties come from
        /// CustomTimePicker. The two bases share no values, so a change to the filled look must be
        /// made in both.
        /// </summary>
        static Style FilledTimePickerBase => new StyleBuilder<CustomTimePicker>
        {
            [CustomTimePicker.VariantProperty] = CustomTimePicker.VariantEnum.Filled,
            [CustomTimePicker.BorderWidthProperty] = _themeService.EntryTheme.FilledBorderWidth,
            [CustomTimePicker.CornerRadiusProperty] = _themeService.EntryTheme.CornerRadius,
            [CustomTimePicker.FontFamilyProperty] = _themeService.EntryTheme.FontFamily,
            [CustomTimePicker.FontSizeProperty] = _themeService.EntryTheme.FontSize,
            [CustomTimePicker.HeightRequestProperty] = _themeService.EntryTheme.Height,
            [CustomTimePicker.ImageSpacingProperty] = _themeService.EntryTheme.SelectImageSpacing,
            [CustomTimePicker.PaddingLeftProperty] = _themeService.EntryTheme.Padding.Left,
            [CustomTimePicker.PaddingRightProperty] = _themeService.EntryTheme.Padding.Right
        };

        /// <summary>
        /// Returns the same kind of icon as FilledPickerImageSource, with the same glyph and font
        /// family. The two methods are separate, so changing one leaves the other as it is.
        /// </summary>
        static ImageSource FilledTimePickerImageSource(Style style) => new CustomFontImageSource
        {
            Glyph = "\uF078",
            FontFamily = StaticResource.FontAwesomeLight,
            Style = style
        };

        /// <summary>
        /// Normal filled time picker look. The focused border uses InputFilledBorderHoverFocused,
        /// the same resource as the Android focused-pressed state, so a focused control shows the
        /// same border whether or not it is pressed.
        /// </summary>
        public static Style FilledTimePickerNormal => new StyleBuilder<CustomTimePicker>(FilledTimePickerBase)
        {
            [CustomTimePicker.BackgroundColorProperty] = StaticResource.InputFilledBackground,
            [CustomTimePicker.BackgroundDisabledColorProperty] = StaticResource.InputFilledBackgroundDisabled,
            [CustomTimePicker.BackgroundFocusedColorProperty] = StaticResource.InputFilledBackgroundFocused,
            [CustomTimePicker.BorderColorProperty] = StaticResource.InputFilledBorder,
            [CustomTimePicker.BorderDisabledColorProperty] = StaticResource.InputFilledBorderDisabled,
            [CustomTimePicker.BorderFocusedColorProperty] = StaticResource.InputFilledBorderHoverFocused,
            [CustomTimePicker.Android_BorderPressedColorProperty] = StaticResource.InputFilledBorderHover,
            [CustomTimePicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputFilledBorderHoverFocused,
            [CustomTimePicker.ImageSourceProperty] = FilledTimePickerImageSource(EntryCustomFontImageSourceNormal),
            [CustomTimePicker.PlaceholderColorProperty] = StaticResource.InputFilledPlaceholder,
            [CustomTimePicker.PlaceholderDisabledColorProperty] = StaticResource.InputFilledPlaceholderDisabled,
            [CustomTimePicker.TextColorProperty] = StaticResource.InputFilledText,
            [CustomTimePicker.TextDisabledColorProperty] = StaticResource.InputFilledTextDisabled
        };

        /// <summary>
        /// Error filled time picker look. As in the other filled error styles, the enabled, focused
        /// and pressed colours come from Error resources, the disabled ones stay shared, and
        /// BorderModeProperty is set to Filled. The focused border and the Android focused-pressed
        /// border both use InputFilledBorderHoverFocusedError.
        /// </summary>
        public static Style FilledTimePickerError => new StyleBuilder<CustomTimePicker>(FilledTimePickerBase)
        {
            [CustomTimePicker.BackgroundColorProperty] = StaticResource.InputFilledBackgroundError,
            [CustomTimePicker.BackgroundDisabledColorProperty] = StaticResource.InputFilledBackgroundDisabled,
            [CustomTimePicker.BackgroundFocusedColorProperty] = StaticResource.InputFilledBackgroundFocusedError,
            [CustomTimePicker.BorderModeProperty] = CustomTimePicker.BorderModeEnum.Filled,
            [CustomTimePicker.BorderColorProperty] = StaticResource.InputFilledBorderError,
            [CustomTimePicker.BorderDisabledColorProperty] = StaticResource.InputFilledBorderDisabled,
            [CustomTimePicker.BorderFocusedColorProperty] = StaticResource.InputFilledBorderHoverFocusedError,
            [CustomTimePicker.Android_BorderPressedColorProperty] = StaticResource.InputFilledBorderHoverError,
            [CustomTimePicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputFilledBorderHoverFocusedError,
            [CustomTimePicker.ImageSourceProperty] = FilledTimePickerImageSource(EntryCustomFontImageSourceError),
            [CustomTimePicker.PlaceholderColorProperty] = StaticResource.InputFilledPlaceholderError,
            [CustomTimePicker.PlaceholderDisabledColorProperty] = StaticResource.InputFilledPlaceholderDisabled,
            [CustomTimePicker.TextColorProperty] = StaticResource.InputFilledTextError,
            [CustomTimePicker.TextDisabledColorProperty] = StaticResource.InputFilledTextDisabled
        };

        /// <summary>
        /// Maps ElementState.Error to FilledTimePickerError and every other state to
        /// FilledTimePickerNormal, building a new Style on each call.
        /// </summary>
        public static Style GetFilledTimePickerStyle(ElementState state) => state switch
        {
            ElementState.Error => FilledTimePickerError,
            _ => FilledTimePickerNormal
        };

        /// <summary>
        /// Base for outlined date pickers, with the Outlined variant and the theme's BorderWidth
        /// rather than FilledBorderWidth. Unlike the other bases here, it sets no ImageSpacing or
        /// right padding. It takes its left padding from DateSelectPaddingLeft instead of
        /// Padding.Left.
        /// </summary>
        static Style OutlinedDatePickerBase => new StyleBuilder<CustomDatePicker>
        {
            [CustomDatePicker.VariantProperty] = CustomDatePicker.VariantEnum.Outlined,
            [CustomDatePicker.BorderWidthProperty] = _themeService.EntryTheme.BorderWidth,
            [CustomDatePicker.CornerRadiusProperty] = _themeService.EntryTheme.CornerRadius,
            [CustomDatePicker.FontFamilyProperty] = _themeService.EntryTheme.FontFamily,
            [CustomDatePicker.FontSizeProperty] = _themeService.EntryTheme.FontSize,
            [CustomDatePicker.HeightRequestProperty] = _themeService.EntryTheme.Height,
            [CustomDatePicker.PaddingLeftProperty] = _themeService.EntryTheme.DateSelectPaddingLeft
        };

        /// <summary>
        /// Builds the outlined date picker's icon the same way as the other image source helpers,
        /// with the given style setting its look. Each call returns a new image source.
        /// </summary>
        static ImageSource OutlinedDatePickerImageSource(Style style) => new CustomFontImageSource
        {
            Glyph = "\uF078",
            FontFamily = StaticResource.FontAwesomeLight,
            Style = style
        };

        /// <summary>
        /// Normal outlined date picker look on OutlinedDatePickerBase, using the InputText colour
        /// resources instead of the InputFilled ones. The focused border and the Android
        /// focused-pressed border share InputTextBorderHoverFocused, while pressed without focus
        /// uses InputTextBorderHover.
        /// </summary>
        public static Style OutlinedDatePickerNormal => new StyleBuilder<CustomDatePicker>(OutlinedDatePickerBase)
        {
            [CustomDatePicker.BackgroundColorProperty] = StaticResource.InputTextBackground,
            [CustomDatePicker.BackgroundDisabledColorProperty] = StaticResource.InputTextBackgroundDisabled,
            [CustomDatePicker.BackgroundFocusedColorProperty] = StaticResource.InputTextBackgroundFocused,
            [CustomDatePicker.BorderColorProperty] = StaticResource.InputTextBorder,
            [CustomDatePicker.BorderDisabledColorProperty] = StaticResource.InputTextBorderDisabled,
            [CustomDatePicker.BorderFocusedColorProperty] = StaticResource.InputTextBorderHoverFocused,
            [CustomDatePicker.Android_BorderPressedColorProperty] = StaticResource.InputTextBorderHover,
            [CustomDatePicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputTextBorderHoverFocused,
            [CustomDatePicker.ImageSourceProperty] = OutlinedDatePickerImageSource(EntryCustomFontImageSourceNormal),
            [CustomDatePicker.PlaceholderColorProperty] = StaticResource.InputTextPlaceholder,
            [CustomDatePicker.PlaceholderDisabledColorProperty] = StaticResource.InputTextPlaceholderDisabled,
            [CustomDatePicker.TextColorProperty] = StaticResource.InputTextText,
            [CustomDatePicker.TextDisabledColorProperty] = StaticResource.InputTextTextDisabled
        };

        /// <summary>
        /// Error outlined date picker look. The enabled, focused and pressed states use the Error
        /// versions of the InputText resources, and the disabled states keep the shared Disabled
        /// resources. Unlike the filled error styles, it does not set BorderModeProperty.
        /// </summary>
        public static Style OutlinedDatePickerError => new StyleBuilder<CustomDatePicker>(OutlinedDatePickerBase)
        {
            [CustomDatePicker.BackgroundColorProperty] = StaticResource.InputTextBackgroundError,
            [CustomDatePicker.BackgroundDisabledColorProperty] = StaticResource.InputTextBackgroundDisabled,
            [CustomDatePicker.BackgroundFocusedColorProperty] = StaticResource.InputTextBackgroundFocusedError,
            [CustomDatePicker.BorderColorProperty] = StaticResource.InputTextBorderError,
            [CustomDatePicker.BorderDisabledColorProperty] = StaticResource.InputTextBorderDisabled,
            [CustomDatePicker.BorderFocusedColorProperty] = StaticResource.InputTextBorderHoverFocusedError,
            [CustomDatePicker.Android_BorderPressedColorProperty] = StaticResource.InputTextBorderHoverError,
            [CustomDatePicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputTextBorderHoverFocusedError,
            [CustomDatePicker.ImageSourceProperty] = OutlinedDatePickerImageSource(EntryCustomFontImageSourceError),
            [CustomDatePicker.PlaceholderColorProperty] = StaticResource.InputTextPlaceholderError,
            [CustomDatePicker.PlaceholderDisabledColorProperty] = StaticResource.InputTextPlaceholderDisabled,
            [CustomDatePicker.TextColorProperty] = StaticResource.InputTextTextError,
            [CustomDatePicker.TextDisabledColorProperty] = StaticResource.InputTextTextDisabled
        };

        /// <summary>
        /// Error selects OutlinedDatePickerError, and every other state selects
        /// OutlinedDatePickerNormal. A field that leaves the error state gets its normal colours
        /// back when this is called again with the new state.
        /// </summary>
        public static Style GetOutlinedDatePickerStyle(ElementState state) => state switch
        {
            ElementState.Error => OutlinedDatePickerError,
            _ => OutlinedDatePickerNormal
        };

        /// <summary>
        /// Base for outlined list pickers. It sets the same properties as FilledPickerBaseBase,
        /// except that it uses the Outlined variant and the theme's BorderWidth in place of
        /// FilledBorderWidth.
        /// </summary>
        static Style OutlinedPickerBase => new StyleBuilder<CustomPicker>
        {
            [CustomPicker.VariantProperty] = CustomPicker.VariantEnum.Outlined,
            [CustomPicker.BorderWidthProperty] = _themeService.EntryTheme.BorderWidth,
            [CustomPicker.CornerRadiusProperty] = _themeService.EntryTheme.CornerRadius,
            [CustomPicker.FontFamilyProperty] = _themeService.EntryTheme.FontFamily,
            [CustomPicker.FontSizeProperty] = _themeService.EntryTheme.FontSize,
            [CustomPicker.HeightRequestProperty] = _themeService.EntryTheme.Height,
            [CustomPicker.ImageSpacingProperty] = _themeService.EntryTheme.SelectImageSpacing,
            [CustomPicker.PaddingLeftProperty] = _themeService.EntryTheme.Padding.Left,
            [CustomPicker.PaddingRightProperty] = _themeService.EntryTheme.Padding.Right
        };

        /// <summary>
        /// Icon builder for outlined list pickers, with the same glyph and font family as the other
        /// helpers. The passed style is set on each new image source.
        /// </summary>
        static ImageSource OutlinedPickerImageSource(Style style) => new CustomFontImageSource
        {
            Glyph = "\uF078",
            FontFamily = StaticResource.FontAwesomeLight,
            Style = style
        };

        /// <summary>
        /// Normal outlined list picker look, with InputText colours on OutlinedPickerBase and the
        /// icon styled with EntryCustomFontImageSourceNormal. The focused and focused-pressed
        /// borders both use InputTextBorderHoverFocused, while pressed without focus uses
        /// InputTextBorderHover.
        /// </summary>
        public static Style OutlinedPickerNormal => new StyleBuilder<CustomPicker>(OutlinedPickerBase)
        {
            [CustomPicker.BackgroundColorProperty] = StaticResource.InputTextBackground,
            [CustomPicker.BackgroundDisabledColorProperty] = StaticResource.InputTextBackgroundDisabled,
            [CustomPicker.BackgroundFocusedColorProperty] = StaticResource.InputTextBackgroundFocused,
            [CustomPicker.BorderColorProperty] = StaticResource.InputTextBorder,
            [CustomPicker.BorderDisabledColorProperty] = StaticResource.InputTextBorderDisabled,
            [CustomPicker.BorderFocusedColorProperty] = StaticResource.InputTextBorderHoverFocused,
            [CustomPicker.Android_BorderPressedColorProperty] = StaticResource.InputTextBorderHover,
            [CustomPicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputTextBorderHoverFocused,
            [CustomPicker.ImageSourceProperty] = OutlinedPickerImageSource(EntryCustomFontImageSourceNormal),
            [CustomPicker.PlaceholderColorProperty] = StaticResource.InputTextPlaceholder,
            [CustomPicker.PlaceholderDisabledColorProperty] = StaticResource.InputTextPlaceholderDisabled,
            [CustomPicker.TextColorProperty] = StaticResource.InputTextText,
            [CustomPicker.TextDisabledColorProperty] = StaticResource.InputTextTextDisabled
        };

        /// <summary>
        /// Error outlined list picker look, laid out like OutlinedPickerNormal. Each enabled,
        /// focused and pressed colour is swapped for its Error resource, and the icon is styled
        /// with EntryCustomFontImageSourceError. The disabled colours stay the same.
        /// </summary>
        public static Style OutlinedPickerError => new StyleBuilder<CustomPicker>(OutlinedPickerBase)
        {
            [CustomPicker.BackgroundColorProperty] = StaticResource.InputTextBackgroundError,
            [CustomPicker.BackgroundDisabledColorProperty] = StaticResource.InputTextBackgroundDisabled,
            [CustomPicker.BackgroundFocusedColorProperty] = StaticResource.InputTextBackgroundFocusedError,
            [CustomPicker.BorderColorProperty] = StaticResource.InputTextBorderError,
            [CustomPicker.BorderDisabledColorProperty] = StaticResource.InputTextBorderDisabled,
            [CustomPicker.BorderFocusedColorProperty] = StaticResource.InputTextBorderHoverFocusedError,
            [CustomPicker.Android_BorderPressedColorProperty] = StaticResource.InputTextBorderHoverError,
            [CustomPicker.Android_BorderFocusedPressedColorProperty] = StaticResource.InputTextBorderHoverFocusedError,
            [CustomPicker.ImageSourceProperty] = OutlinedPickerImageSource(EntryCustomFontImageSourceError),
            [CustomPicker.PlaceholderColorProperty] = StaticResource.InputTextPlaceholderError,
            [CustomPicker.PlaceholderDisabledColorProperty] = StaticResource.InputTextPlaceholderDisabled,
            [CustomPicker.TextColorProperty] = StaticResource.InputTextTextError,
            [CustomPicker.TextDisabledColorProperty] = StaticResource.InputTextTextDisabled
        };

        /// <summary>
        /// Chooses between the two outlined list picker styles: Error gives OutlinedPickerError,
        /// and any other state gives OutlinedPickerNormal, each as a newly built Style.
        /// </summary>
        public static Style GetOutlinedPickerStyle(ElementState state) => state switch
        {
            ElementState.Error => OutlinedPickerError,
            _ => OutlinedPickerNormal
        };

        /// <summary>
        /// Base for outlined time pickers, with the same settings as OutlinedPickerBase but on
        /// CustomTimePicker properties. The empty parentheses call the same parameterless
        /// constructor that the other bases call without them.
        /// </summary>
        static Style OutlinedTimePickerBase => new StyleBuilder<CustomTimePicker>()
        {
            [CustomTimePicker.VariantProperty] = CustomTimePicker.VariantEnum.Outlined,
            [CustomTimePicker.BorderWidthProperty] = _themeService.EntryTheme.BorderWidth,
            [CustomTimePicker.CornerRadiusProperty] = _themeService.EntryTheme.CornerRadius,
            [CustomTimePicker.FontFamilyProperty] = _themeService.EntryTheme.FontFamily,
            [CustomTimePicker.FontSizeProperty] = _themeService.EntryTheme.FontSize,
            [CustomTimePicker.HeightRequestProperty] = _themeService.EntryTheme.Height,
            [CustomTimePicker.ImageSpacingProperty] = _themeService.EntryTheme.SelectImageSpacing,
            [CustomTimePicker.PaddingLeftProperty] = _themeService.EntryTheme.Padding.Left,
            [CustomTimePicker.PaddingRightProperty] = _themeService.EntryTheme.Padding.Right
        };

        /// <summary>
        /// Builds the outlined time picker's icon from the same glyph and font family as the other
        /// helpers, with the given style applied. Each call returns a new image source.
        /// </summary>
        static ImageSource OutlinedTimePickerImageSource(Style style) => new CustomFontImageSource
        {
            Glyph = "\uF078",
            FontFamily = StaticResource.FontAwesomeLight,
            Style = style
        };

    }
}
