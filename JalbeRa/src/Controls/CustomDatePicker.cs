/*
 * Extends the date picker with bindable styling values: a variant, a border mode, border,
 * background, placeholder and text colors for focused, pressed and disabled states, a border
 * width, a corner radius, two image sources with spacing, left and right padding, a placeholder
 * text and a value-visibility flag. The constructor applies a default style when the style service
 * returns one. Each value is a BindableProperty with a CLR wrapper, so it can come from XAML, a
 * Style setter or a binding. The class itself never reads any of these values after storing them.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomDatePicker : DatePicker
    {
        /// <summary>
        /// Resolved through DependencyService on every access. When no implementation is
        /// registered, Get returns null and the ?. in the constructor skips styling.
        /// </summary>
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        /// <summary>
        /// This runs before XAML attributes are applied. An explicit Style on the element therefore
        /// replaces this default style, and single property values set in XAML override the style's
        /// setters. If GetDefaultStyle returns null, Style is left as it was.
        /// </summary>
        public CustomDatePicker()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomDatePicker>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// Outlined is the first member, value 0, and is also the declared default of Variant.
        /// </summary>
        public enum VariantEnum
        {
            Outlined,
            Filled
        }

        /// <summary>
        /// Filled is the only member, value 0, so default(BorderModeEnum) on the BorderMode
        /// property gives Filled.
        /// </summary>
        public enum BorderModeEnum
        {
            Filled
        }

        /// <summary>
        /// The name string "Variant" is what PropertyChanged reports for this property, so it has
        /// to stay equal to the wrapper's name. The default value has to be of the declared return
        /// type, or Xamarin.Forms rejects it with an ArgumentException when the type is
        /// initialized.
        /// </summary>
        public static readonly BindableProperty VariantProperty =
          BindableProperty.Create("Variant", typeof(VariantEnum), typeof(CustomDatePicker), VariantEnum.Outlined);
        public VariantEnum Variant { get { return (VariantEnum)GetValue(VariantProperty); } set { SetValue(VariantProperty, value); } }

        public static readonly BindableProperty BorderModeProperty =
          BindableProperty.Create("BorderMode", typeof(BorderModeEnum), typeof(CustomDatePicker), default(BorderModeEnum));
        public BorderModeEnum BorderMode { get { return (BorderModeEnum)GetValue(BorderModeProperty); } set { SetValue(BorderModeProperty, value); } }

        /// <summary>
        /// The default is read from DefaultResource once, when this static field is initialized. A
        /// later change to DefaultResource does not change the default of controls created
        /// afterwards.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
          BindableProperty.Create("BorderColor", typeof(Color), typeof(CustomDatePicker), DefaultResource.InputOutlinedBorderColor);
        public Color BorderColor { get { return (Color)GetValue(BorderColorProperty); } set { SetValue(BorderColorProperty, value); } }

        public static readonly BindableProperty BorderFocusedColorProperty =
          BindableProperty.Create("BorderFocusedColor", typeof(Color), typeof(CustomDatePicker), DefaultResource.InputOutlinedBorderHoverFocusedColor);
        public Color BorderFocusedColor { get { return (Color)GetValue(BorderFocusedColorProperty); } set { SetValue(BorderFocusedColorProperty, value); } }

        public static readonly BindableProperty BorderDisabledColorProperty =
          BindableProperty.Create("BorderDisabledColor", typeof(Color), typeof(CustomDatePicker), DefaultResource.InputOutlinedBorderDisabledColor);
        public Color BorderDisabledColor { get { return (Color)GetValue(BorderDisabledColorProperty); } set { SetValue(BorderDisabledColorProperty, value); } }

        /// <summary>
        /// This property and Android_BorderFocusedPressedColor share BorderFocusedColor's default.
        /// The three values stay equal until one of them is set.
        /// </summary>
        public static readonly BindableProperty Android_BorderPressedColorProperty =
          BindableProperty.Create("Android_BorderPressedColor", typeof(Color), typeof(CustomDatePicker), DefaultResource.InputOutlinedBorderHoverFocusedColor);
        public Color Android_BorderPressedColor { get { return (Color)GetValue(Android_BorderPressedColorProperty); } set { SetValue(Android_BorderPressedColorProperty, value); } }

        public static readonly BindableProperty Android_BorderFocusedPressedColorProperty =
          BindableProperty.Create("Android_BorderFocusedPressedColor", typeof(Color), typeof(CustomDatePicker), DefaultResource.InputOutlinedBorderHoverFocusedColor);
        public Color Android_BorderFocusedPressedColor { get { return (Color)GetValue(Android_BorderFocusedPressedColorProperty); } set { SetValue(Android_BorderFocusedPressedColorProperty, value); } }

        /// <summary>
        /// Defaults to Transparent rather than to a DefaultResource color.
        /// </summary>
        public static readonly BindableProperty BackgroundFocusedColorProperty =
          BindableProperty.Create("BackgroundFocusedColor", typeof(Color), typeof(CustomDatePicker), Color.Transparent);
        public Color BackgroundFocusedColor { get { return (Color)GetValue(BackgroundFocusedColorProperty); } set { SetValue(BackgroundFocusedColorProperty, value); } }

        public static readonly BindableProperty BackgroundDisabledColorProperty =
          BindableProperty.Create("BackgroundDisabledColor", typeof(Color), typeof(CustomDatePicker), DefaultResource.InputOutlinedBackgroundDisabledColor);
        public Color BackgroundDisabledColor { get { return (Color)GetValue(BackgroundDisabledColorProperty); } set { SetValue(BackgroundDisabledColorProperty, value); } }

        public static readonly BindableProperty PlaceholderDisabledColorProperty =
          BindableProperty.Create("PlaceholderDisabledColor", typeof(Color), typeof(CustomDatePicker), DefaultResource.InputOutlinedPlaceholderDisabledColor);
        public Color PlaceholderDisabledColor { get { return (Color)GetValue(PlaceholderDisabledColorProperty); } set { SetValue(PlaceholderDisabledColorProperty, value); } }

        public static readonly BindableProperty TextDisabledColorProperty =
          BindableProperty.Create("TextDisabledColor", typeof(Color), typeof(CustomDatePicker), DefaultResource.InputOutlinedTextDisabledColor);
        public Color TextDisabledColor { get { return (Color)GetValue(TextDisabledColorProperty); } set { SetValue(TextDisabledColorProperty, value); } }

        /// <summary>
        /// The literal must be 1.0 and not 1, because the property is typed double and an int
        /// default would fail the type check on Create.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty =
          BindableProperty.Create("BorderWidth", typeof(double), typeof(CustomDatePicker), 1.0);
        public double BorderWidth { get { return (double)GetValue(BorderWidthProperty); } set { SetValue(BorderWidthProperty, value); } }

        /// <summary>
        /// This property is typed int, so the default 4 is an int literal; 4.0 would fail the same
        /// check.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty =
          BindableProperty.Create("CornerRadius", typeof(int), typeof(CustomDatePicker), 4);
        public int CornerRadius { get { return (int)GetValue(CornerRadiusProperty); } set { SetValue(CornerRadiusProperty, value); } }

        public static readonly BindableProperty IsBorderVisibleProperty =
          BindableProperty.Create("IsBorderVisible", typeof(bool), typeof(CustomDatePicker), true);
        public bool IsBorderVisible { get { return (bool)GetValue(IsBorderVisibleProperty); } set { SetValue(IsBorderVisibleProperty, value); } }

        /// <summary>
        /// A null default means no image. LeftImageSource, below, uses the same default.
        /// </summary>
        public static readonly BindableProperty ImageSourceProperty =
          BindableProperty.Create("ImageSource", typeof(ImageSource), typeof(CustomDatePicker), null);
        public ImageSource ImageSource { get { return (ImageSource)GetValue(ImageSourceProperty); } set { SetValue(ImageSourceProperty, value); } }

        public static readonly BindableProperty LeftImageSourceProperty =
          BindableProperty.Create("LeftImageSource", typeof(ImageSource), typeof(CustomDatePicker), null);
        public ImageSource LeftImageSource { get { return (ImageSource)GetValue(LeftImageSourceProperty); } set { SetValue(LeftImageSourceProperty, value); } }

        /// <summary>
        /// Same double-literal rule: 8.0, not 8.
        /// </summary>
        public static readonly BindableProperty ImageSpacingProperty =
          BindableProperty.Create("ImageSpacing", typeof(double), typeof(CustomDatePicker), 8.0);
        public double ImageSpacing { get { return (double)GetValue(ImageSpacingProperty); } set { SetValue(ImageSpacingProperty, value); } }

        /// <summary>
        /// Padding here is two separate doubles, left and right, each 12.0 by default. The other
        /// input controls use one Thickness instead, and top and bottom have no property here.
        /// </summary>
        public static readonly BindableProperty PaddingLeftProperty =
          BindableProperty.Create("PaddingLeft", typeof(double), typeof(CustomDatePicker), 12.0);
        public double PaddingLeft { get { return (double)GetValue(PaddingLeftProperty); } set { SetValue(PaddingLeftProperty, value); } }

        public static readonly BindableProperty PaddingRightProperty =
          BindableProperty.Create("PaddingRight", typeof(double), typeof(CustomDatePicker), 12.0);
        public double PaddingRight { get { return (double)GetValue(PaddingRightProperty); } set { SetValue(PaddingRightProperty, value); } }

        /// <summary>
        /// Null by default, the same as setting no placeholder at all.
        /// </summary>
        public static readonly BindableProperty PlaceholderProperty =
          BindableProperty.Create("Placeholder", typeof(string), typeof(CustomDatePicker), null);
        public string Placeholder { get { return (string)GetValue(PlaceholderProperty); } set { SetValue(PlaceholderProperty, value); } }

        public static readonly BindableProperty PlaceholderColorProperty =
          BindableProperty.Create("PlaceholderColor", typeof(Color), typeof(CustomDatePicker), DefaultResource.InputOutlinedPlaceholderColor);
        public Color PlaceholderColor { get { return (Color)GetValue(PlaceholderColorProperty); } set { SetValue(PlaceholderColorProperty, value); } }

        /// <summary>
        /// Defaults to true. Like the other properties, it is only stored by this class.
        /// </summary>
        public static readonly BindableProperty IsValueVisibleProperty =
          BindableProperty.Create("IsValueVisible", typeof(bool), typeof(CustomDatePicker), true);
        public bool IsValueVisible { get { return (bool)GetValue(IsValueVisibleProperty); } set { SetValue(IsValueVisibleProperty, value); } }
    }
}
