/*
 * Extends Frame with a per-corner radius stored as a bindable property. At construction it applies
 * a style from a service resolved through DependencyService, when that service is registered and
 * returns one.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    /// <summary>
    /// A frame that takes one radius per corner when CustomCornerRadius is set (not default).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomFrame : Frame
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomFrame()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomFrame>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// Defaults to default(CornerRadius), with all four corners at 0, which is the value the
        /// summary calls default.
        /// </summary>
        public static readonly BindableProperty CustomCornerRadiusProperty =
          BindableProperty.Create("CustomCornerRadius", typeof(CornerRadius), typeof(CustomFrame), default(CornerRadius));
        public CornerRadius CustomCornerRadius { get { return (CornerRadius)GetValue(CustomCornerRadiusProperty); } set { SetValue(CustomCornerRadiusProperty, value); } }
    }
}
