/*
 * Web view control whose constructor asks the registered default-style service for a style, and
 * applies it only when one is returned.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class TransparentWebView : WebView
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public TransparentWebView()
        {
            // The service is looked up on each access. With none registered, the null-conditional
            // gives null and Style stays unset.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<TransparentWebView>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }
    }
}
