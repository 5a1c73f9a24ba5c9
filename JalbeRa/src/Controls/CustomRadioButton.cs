/*
 * Extends RadioButton with eleven bindable colors covering the fill when checked or unchecked, the
 * label, the checkmark and the outline, each with variants for states such as checked, disabled
 * and focused. Every one defaults to Color.Default, so a value other than that means a color was
 * set in code, XAML or a style. At construction the control asks the registered style service for
 * a default style and assigns it when one is returned.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomRadioButton : RadioButton
    {
        /// <summary>
        /// Resolved through DependencyService on every access; DependencyService.Get returns null
        /// when nothing is registered, which the constructor's ?. absorbs.
        /// </summary>
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomRadioButton()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomRadioButton>(this);

            // Assigning Style here sets the baseline; properties set afterwards in XAML or code
            // are local values and take precedence over the style's setters.
            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// Each property pairs a static BindableProperty with a CLR wrapper; the registered name
        /// string must equal the wrapper name for XAML and style setters to find it.
        /// </summary>
        public static readonly BindableProperty CheckedFillColorProperty =
          BindableProperty.Create("CheckedFillColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color CheckedFillColor { get { return (Color)GetValue(CheckedFillColorProperty); } set { SetValue(CheckedFillColorProperty, value); } }

        public static readonly BindableProperty UncheckedFillColorProperty =
          BindableProperty.Create("UncheckedFillColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color UncheckedFillColor { get { return (Color)GetValue(UncheckedFillColorProperty); } set { SetValue(UncheckedFillColorProperty, value); } }

        /// <summary>
        /// LabelColor and LabelDisabledColor are separate from the TextColor that RadioButton
        /// inherits, and this class does not copy one into the other.
        /// </summary>
        public static readonly BindableProperty LabelColorProperty =
          BindableProperty.Create("LabelColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color LabelColor { get { return (Color)GetValue(LabelColorProperty); } set { SetValue(LabelColorProperty, value); } }

        public static readonly BindableProperty LabelDisabledColorProperty =
          BindableProperty.Create("LabelDisabledColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color LabelDisabledColor { get { return (Color)GetValue(LabelDisabledColorProperty); } set { SetValue(LabelDisabledColorProperty, value); } }

        /// <summary>
        /// Checkmark colors come in base, disabled and focused forms, and outline colors add a
        /// checked form too. None falls back to another within this class; each holds Color.Default
        /// until set.
        /// </summary>
        public static readonly BindableProperty CheckmarkColorProperty =
          BindableProperty.Create("CheckmarkColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color CheckmarkColor { get { return (Color)GetValue(CheckmarkColorProperty); } set { SetValue(CheckmarkColorProperty, value); } }

        public static readonly BindableProperty CheckmarkDisabledColorProperty =
          BindableProperty.Create("CheckmarkDisabledColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color CheckmarkDisabledColor { get { return (Color)GetValue(CheckmarkDisabledColorProperty); } set { SetValue(CheckmarkDisabledColorProperty, value); } }

        public static readonly BindableProperty CheckmarkFocusedColorProperty =
          BindableProperty.Create("CheckmarkFocusedColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color CheckmarkFocusedColor { get { return (Color)GetValue(CheckmarkFocusedColorProperty); } set { SetValue(CheckmarkFocusedColorProperty, value); } }

        public static readonly BindableProperty OutlineColorProperty =
          BindableProperty.Create("OutlineColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color OutlineColor { get { return (Color)GetValue(OutlineColorProperty); } set { SetValue(OutlineColorProperty, value); } }

        public static readonly BindableProperty OutlineCheckedColorProperty =
          BindableProperty.Create("OutlineCheckedColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color OutlineCheckedColor { get { return (Color)GetValue(OutlineCheckedColorProperty); } set { SetValue(OutlineCheckedColorProperty, value); } }

        public static readonly BindableProperty OutlineDisabledColorProperty =
          BindableProperty.Create("OutlineDisabledColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color OutlineDisabledColor { get { return (Color)GetValue(OutlineDisabledColorProperty); } set { SetValue(OutlineDisabledColorProperty, value); } }

        public static readonly BindableProperty OutlineFocusedColorProperty =
          BindableProperty.Create("OutlineFocusedColor", typeof(Color), typeof(CustomRadioButton), Color.Default);
        public Color OutlineFocusedColor { get { return (Color)GetValue(OutlineFocusedColorProperty); } set { SetValue(OutlineFocusedColorProperty, value); } }
    }
}
