using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    /// <summary>
    /// A frame drawn in place of content that is still loading; its look comes from its style.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class FramePlaceholder : Frame
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public FramePlaceholder()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<FramePlaceholder>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }
    }
}
