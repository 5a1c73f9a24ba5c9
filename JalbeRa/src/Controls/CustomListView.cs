/*
 * Extends ListView with two bindable appearance settings, a cell-highlight switch and an
 * edge-effect color. At construction it takes a default style from the registered style service
 * when one is available.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomListView : ListView
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomListView()
        {
            // DependencyService.Get yields null when no implementation is registered, so the ?.
            // lets the control be built without the service and keep its normal style.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomListView>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        public static readonly BindableProperty HasHighlightOnCellProperty =
          BindableProperty.Create("HasHighlightOnCell", typeof(bool), typeof(CustomListView), true);
        public bool HasHighlightOnCell { get { return (bool)GetValue(HasHighlightOnCellProperty); } set { SetValue(HasHighlightOnCellProperty, value); } }

        public static readonly BindableProperty Android_EdgeEffectColorProperty =
          BindableProperty.Create("Android_EdgeEffectColor", typeof(Color), typeof(CustomListView), Color.Default);
        public Color Android_EdgeEffectColor { get { return (Color)GetValue(Android_EdgeEffectColorProperty); } set { SetValue(Android_EdgeEffectColorProperty, value); } }
    }
}
