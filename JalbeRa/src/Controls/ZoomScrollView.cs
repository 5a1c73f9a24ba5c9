/*
 * Scroll view whose only behaviour is taking a default style from the style service when it is
 * constructed; it declares no other members.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    /// <summary>
    /// Zoom scroll view Custom control implementation
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class ZoomScrollView : ScrollView
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        /// <summary>
        /// ZoomScrollView construction
        /// </summary>
        public ZoomScrollView()
        {
            // A null service or a null style leaves Style unset; a style assigned later replaces
            // this one.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<ZoomScrollView>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }
    }
}
