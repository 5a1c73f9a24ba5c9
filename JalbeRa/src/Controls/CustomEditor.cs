/*
 * Extends the multi-line editor with bindable styling values: a variant, a border mode, border,
 * background, placeholder and text colors for focused, pressed and disabled states, a border
 * width, a corner radius, a border-visibility flag and a single Thickness padding. The constructor
 * applies a default style from the dependency service when one is registered and returns a style.
 * Everything else is stored in bindable properties that the class itself never reads.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomEditor : Editor
    {
        /// <summary>
        /// DependencyService.Get returns null when nothing is registered. The constructor's ?.
        /// relies on that to skip styling.
        /// </summary>
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        /// <summary>
        /// Runs before XAML attributes are applied, so a Style set in XAML replaces this one. Local
        /// property values still win over its setters.
        /// </summary>
        public CustomEditor()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomEditor>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// Outlined has value 0 and is the declared default of Variant.
        /// </summary>
        public enum VariantEnum
        {
            Outlined,
            Filled
        }

        /// <summary>
        /// Error is declared first, so it has value 0. Because the property uses
        /// default(BorderModeEnum), a new editor starts in Error mode. Reordering the members
        /// silently changes that starting mode.
        /// </summary>
        public enum BorderModeEnum
        {
            Error,
            OnlyBottom
        }

        /// <summary>
        /// The name string must match the wrapper name, because PropertyChanged reports it.
        /// </summary>
        public static readonly BindableProperty VariantProperty =
          BindableProperty.Create("Variant", typeof(VariantEnum), typeof(CustomEditor), VariantEnum.Outlined);
        public VariantEnum Variant { get { return (VariantEnum)GetValue(VariantProperty); } set { SetValue(VariantProperty, value); } }

        public static readonly BindableProperty BorderModeProperty =
          BindableProperty.Create("BorderMode", typeof(BorderModeEnum), typeof(CustomEditor), default(BorderModeEnum));
        public BorderModeEnum BorderMode { get { return (BorderModeEnum)GetValue(BorderModeProperty); } set { SetValue(BorderModeProperty, value); } }

        /// <summary>
        /// Color defaults are read from DefaultResource once, when the static field is initialized.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
          BindableProperty.Create("BorderColor", typeof(Color), typeof(CustomEditor), DefaultResource.InputOutlinedBorderColor);
        public Color BorderColor { get { return (Color)GetValue(BorderColorProperty); } set { SetValue(BorderColorProperty, value); } }

        public static readonly BindableProperty BorderFocusedColorProperty =
          BindableProperty.Create("BorderFocusedColor", typeof(Color), typeof(CustomEditor), DefaultResource.InputOutlinedBorderHoverFocusedColor);
        public Color BorderFocusedColor { get { return (Color)GetValue(BorderFocusedColorProperty); } set { SetValue(BorderFocusedColorProperty, value); } }

        public static readonly BindableProperty BorderDisabledColorProperty =
          BindableProperty.Create("BorderDisabledColor", typeof(Color), typeof(CustomEditor), DefaultResource.InputOutlinedBorderDisabledColor);
        public Color BorderDisabledColor { get { return (Color)GetValue(BorderDisabledColorProperty); } set { SetValue(BorderDisabledColorProperty, value); } }

        /// <summary>
        /// Both Android_ properties share BorderFocusedColor's default, so all three are equal
        /// until one is set.
        /// </summary>
        public static readonly BindableProperty Android_BorderPressedColorProperty =
          BindableProperty.Create("Android_BorderPressedColor", typeof(Color), typeof(CustomEditor), DefaultResource.InputOutlinedBorderHoverFocusedColor);
        public Color Android_BorderPressedColor { get { return (Color)GetValue(Android_BorderPressedColorProperty); } set { SetValue(Android_BorderPressedColorProperty, value); } }

        public static readonly BindableProperty Android_BorderFocusedPressedColorProperty =
          BindableProperty.Create("Android_BorderFocusedPressedColor", typeof(Color), typeof(CustomEditor), DefaultResource.InputOutlinedBorderHoverFocusedColor);
        public Color Android_BorderFocusedPressedColor { get { return (Color)GetValue(Android_BorderFocusedPressedColorProperty); } set { SetValue(Android_BorderFocusedPressedColorProperty, value); } }

        public static readonly BindableProperty BackgroundFocusedColorProperty =
          BindableProperty.Create("BackgroundFocusedColor", typeof(Color), typeof(CustomEditor), Color.Transparent);
        public Color BackgroundFocusedColor { get { return (Color)GetValue(BackgroundFocusedColorProperty); } set { SetValue(BackgroundFocusedColorProperty, value); } }

        public static readonly BindableProperty BackgroundDisabledColorProperty =
          BindableProperty.Create("BackgroundDisabledColor", typeof(Color), typeof(CustomEditor), DefaultResource.InputOutlinedBackgroundDisabledColor);
        public Color BackgroundDisabledColor { get { return (Color)GetValue(BackgroundDisabledColorProperty); } set { SetValue(BackgroundDisabledColorProperty, value); } }

        public static readonly BindableProperty PlaceholderDisabledColorProperty =
          BindableProperty.Create("PlaceholderDisabledColor", typeof(Color), typeof(CustomEditor), DefaultResource.InputOutlinedPlaceholderDisabledColor);
        public Color PlaceholderDisabledColor { get { return (Color)GetValue(PlaceholderDisabledColorProperty); } set { SetValue(PlaceholderDisabledColorProperty, value); } }

        public static readonly BindableProperty TextDisabledColorProperty =
          BindableProperty.Create("TextDisabledColor", typeof(Color), typeof(CustomEditor), DefaultResource.InputOutlinedTextDisabledColor);
        public Color TextDisabledColor { get { return (Color)GetValue(TextDisabledColorProperty); } set { SetValue(TextDisabledColorProperty, value); } }

        /// <summary>
        /// Typed double, so the default is written 1.0. An int literal would fail Create's
        /// default-type check.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty =
          BindableProperty.Create("BorderWidth", typeof(double), typeof(CustomEditor), 1.0);
        public double BorderWidth { get { return (double)GetValue(BorderWidthProperty); } set { SetValue(BorderWidthProperty, value); } }

        /// <summary>
        /// Typed int, so 4 is the matching literal.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty =
          BindableProperty.Create("CornerRadius", typeof(int), typeof(CustomEditor), 4);
        public int CornerRadius { get { return (int)GetValue(CornerRadiusProperty); } set { SetValue(CornerRadiusProperty, value); } }

        public static readonly BindableProperty IsBorderVisibleProperty =
          BindableProperty.Create("IsBorderVisible", typeof(bool), typeof(CustomEditor), true);
        public bool IsBorderVisible { get { return (bool)GetValue(IsBorderVisibleProperty); } set { SetValue(IsBorderVisibleProperty, value); } }

        /// <summary>
        /// A bindable Thickness declared on this class. new Thickness(12) puts 12 on the left, top,
        /// right and bottom.
        /// </summary>
        public static readonly BindableProperty PaddingProperty =
          BindableProperty.Create("Padding", typeof(Thickness), typeof(CustomEditor), new Thickness(12));
        public Thickness Padding { get { return (Thickness)GetValue(PaddingProperty); } set { SetValue(PaddingProperty, value); } }
    }
}
