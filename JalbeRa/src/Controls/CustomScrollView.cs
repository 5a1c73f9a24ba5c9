/*
 * Scroll view that takes a default style from the style service when it is constructed. It adds
 * one bindable boolean iOS option, which is true by default and two-way bound by default.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomScrollView : ScrollView
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomScrollView()
        {
            // The service is looked up again on each access and may be null. A missing service or
            // a null style leaves Style untouched, and a Style assigned later, for example in
            // XAML, replaces this one.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomScrollView>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        public static readonly BindableProperty IOS_UIScrollViewContentInsetAdjustmentBehaviorProperty =
          BindableProperty.Create("IOS_UIScrollViewContentInsetAdjustmentBehavior", typeof(bool), typeof(CustomScrollView), true, defaultBindingMode: BindingMode.TwoWay);
        public bool IOS_UIScrollViewContentInsetAdjustmentBehavior { get { return (bool)GetValue(IOS_UIScrollViewContentInsetAdjustmentBehaviorProperty); } set { SetValue(IOS_UIScrollViewContentInsetAdjustmentBehaviorProperty, value); } }
    }
}
