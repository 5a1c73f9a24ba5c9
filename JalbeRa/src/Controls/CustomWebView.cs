/*
 * A WebView that, when constructed, asks the registered IDefaultStyleService for a default style
 * and applies it; with no service or a null result its Style is left as it was.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomWebView : WebView
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomWebView()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomWebView>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }
    }
}
