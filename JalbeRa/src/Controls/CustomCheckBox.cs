/*
 * A CheckBox that takes its default style from the style service at construction. It adds bindable
 * colours for its box in each state: unchecked, checked, checked while disabled, disabled,
 * focused, hovered and pressed. Nothing in the class reacts to these values; it only stores them
 * for whatever reads them.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomCheckBox : CheckBox
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        /// <summary>
        /// A style assigned later, such as one set from XAML after construction, replaces this
        /// default style.
        /// </summary>
        public CustomCheckBox()
        {
            // The service is resolved on each access; if none is registered, the result is null
            // and no style is applied.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomCheckBox>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// All seven colours default to Color.Default, which marks an unset value and differs from
        /// Transparent, so a reader can test for it to keep the platform's colour.
        /// </summary>
        public static readonly BindableProperty ButtonColorProperty =
          BindableProperty.Create("ButtonColor", typeof(Color), typeof(CustomCheckBox), Color.Default);
        /// <summary>
        /// The CLR wrapper only calls GetValue and SetValue; bindings and styles bypass it, so
        /// logic put in the setter would not run for them.
        /// </summary>
        public Color ButtonColor { get { return (Color)GetValue(ButtonColorProperty); } set { SetValue(ButtonColorProperty, value); } }

        public static readonly BindableProperty ButtonCheckedColorProperty =
          BindableProperty.Create("ButtonCheckedColor", typeof(Color), typeof(CustomCheckBox), Color.Default);
        public Color ButtonCheckedColor { get { return (Color)GetValue(ButtonCheckedColorProperty); } set { SetValue(ButtonCheckedColorProperty, value); } }

        public static readonly BindableProperty ButtonCheckedDisabledColorProperty =
          BindableProperty.Create("ButtonCheckedDisabledColor", typeof(Color), typeof(CustomCheckBox), Color.Default);
        public Color ButtonCheckedDisabledColor { get { return (Color)GetValue(ButtonCheckedDisabledColorProperty); } set { SetValue(ButtonCheckedDisabledColorProperty, value); } }

        public static readonly BindableProperty ButtonDisabledColorProperty =
          BindableProperty.Create("ButtonDisabledColor", typeof(Color), typeof(CustomCheckBox), Color.Default);
        public Color ButtonDisabledColor { get { return (Color)GetValue(ButtonDisabledColorProperty); } set { SetValue(ButtonDisabledColorProperty, value); } }

        public static readonly BindableProperty ButtonFocusedColorProperty =
          BindableProperty.Create("ButtonFocusedColor", typeof(Color), typeof(CustomCheckBox), Color.Default);
        public Color ButtonFocusedColor { get { return (Color)GetValue(ButtonFocusedColorProperty); } set { SetValue(ButtonFocusedColorProperty, value); } }

        public static readonly BindableProperty ButtonHoveredColorProperty =
          BindableProperty.Create("ButtonHoveredColor", typeof(Color), typeof(CustomCheckBox), Color.Default);
        public Color ButtonHoveredColor { get { return (Color)GetValue(ButtonHoveredColorProperty); } set { SetValue(ButtonHoveredColorProperty, value); } }

        public static readonly BindableProperty ButtonPressedColorProperty =
          BindableProperty.Create("ButtonPressedColor", typeof(Color), typeof(CustomCheckBox), Color.Default);
        public Color ButtonPressedColor { get { return (Color)GetValue(ButtonPressedColorProperty); } set { SetValue(ButtonPressedColorProperty, value); } }
    }
}
