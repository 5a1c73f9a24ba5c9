/*
 * A BoxView that takes the default style the registered style service returns for it at
 * construction, and keeps its own style when there is no service or no style.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomBoxView : BoxView
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomBoxView()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomBoxView>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }
    }
}
