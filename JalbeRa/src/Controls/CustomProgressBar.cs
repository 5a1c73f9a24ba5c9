/*
 * Extends ProgressBar with three extra bindable colors: one for disabled progress and two for a
 * secondary progress track in its normal and disabled states. At construction it applies the style
 * service's default style when one is returned.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomProgressBar : ProgressBar
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomProgressBar()
        {
            // The lookup runs per instance because _defaultStyleService is re-evaluated on each
            // access.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomProgressBar>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// All three colors default to Color.Default, the Xamarin.Forms sentinel for an unset color
        /// that can be told apart through its IsDefault property, so readers of these values can
        /// distinguish an unset value from a chosen one.
        /// </summary>
        public static readonly BindableProperty ProgressBarProgressDisabledColorProperty =
          BindableProperty.Create("ProgressBarProgressDisabledColor", typeof(Color), typeof(CustomProgressBar), Color.Default);
        public Color ProgressBarProgressDisabledColor { get { return (Color)GetValue(ProgressBarProgressDisabledColorProperty); } set { SetValue(ProgressBarProgressDisabledColorProperty, value); } }

        public static readonly BindableProperty ProgressBarSecondaryProgressColorProperty =
          BindableProperty.Create("ProgressBarSecondaryProgressColor", typeof(Color), typeof(CustomProgressBar), Color.Default);
        public Color ProgressBarSecondaryProgressColor { get { return (Color)GetValue(ProgressBarSecondaryProgressColorProperty); } set { SetValue(ProgressBarSecondaryProgressColorProperty, value); } }

        public static readonly BindableProperty ProgressBarSecondaryProgressDisabledColorProperty =
          BindableProperty.Create("ProgressBarSecondaryProgressDisabledColor", typeof(Color), typeof(CustomProgressBar), Color.Default);
        public Color ProgressBarSecondaryProgressDisabledColor { get { return (Color)GetValue(ProgressBarSecondaryProgressDisabledColorProperty); } set { SetValue(ProgressBarSecondaryProgressDisabledColorProperty, value); } }
    }
}
