/*
 * Extends the Xamarin.Forms navigation page with bindable appearance settings for the bar, its
 * shadow and dark-mode handling. The settings are split into Android-prefixed, iOS-prefixed and
 * two shared ones, each with a fixed default. On construction it asks a dependency-service style
 * provider for a default style for this type and applies it when one comes back. Two parameterless
 * methods raise overlay show and hide events for subscribers to act on.
 */
using System;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomNavigationPage : NavigationPage
    {
        /// <summary>
        /// Expression-bodied, so every access calls DependencyService.Get again rather than holding
        /// on to a resolved instance.
        /// </summary>
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomNavigationPage(Page page) : base(page)
        {
            // Runs after the base constructor has already set the root page. The null-conditional
            // call yields null when no service is resolved, and the check below treats that the
            // same as the service offering no style.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomNavigationPage>(this);
            // Assigning only on non-null keeps whatever Style is already present instead of
            // overwriting it with null.
            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// Every property below follows one pattern: a static BindableProperty registered under the
        /// wrapper's own name with a typed default, and a CLR wrapper that routes through SetValue
        /// and GetValue so bindings and styles can supply the value. The wrapper's cast depends on
        /// the registered type matching exactly, for example float for the elevation with its 6.0f
        /// default.
        /// </summary>
        public static readonly BindableProperty Android_NavigationBarToolbarItemMenuColorProperty = BindableProperty.Create("Android_NavigationBarToolbarItemMenuColor", typeof(Color), typeof(CustomNavigationPage), Color.Blue);
        public Color Android_NavigationBarToolbarItemMenuColor { set { SetValue(Android_NavigationBarToolbarItemMenuColorProperty, value); } get { return (Color)GetValue(Android_NavigationBarToolbarItemMenuColorProperty); } }

        public static readonly BindableProperty NavigationBarNavigationIconColorProperty = BindableProperty.Create("NavigationBarNavigationIconColor", typeof(Color), typeof(CustomNavigationPage), Color.Blue);
        public Color NavigationBarNavigationIconColor { set { SetValue(NavigationBarNavigationIconColorProperty, value); } get { return (Color)GetValue(NavigationBarNavigationIconColorProperty); } }

        public static readonly BindableProperty NavigationBarHasShadowProperty = BindableProperty.Create("NavigationBarHasShadow", typeof(bool), typeof(CustomNavigationPage), true);
        public bool NavigationBarHasShadow { set { SetValue(NavigationBarHasShadowProperty, value); } get { return (bool)GetValue(NavigationBarHasShadowProperty); } }

        public static readonly BindableProperty Android_NavigationBarShadowElevationProperty = BindableProperty.Create("Android_NavigationBarShadowElevation", typeof(float), typeof(CustomNavigationPage), 6.0f);
        public float Android_NavigationBarShadowElevation { set { SetValue(Android_NavigationBarShadowElevationProperty, value); } get { return (float)GetValue(Android_NavigationBarShadowElevationProperty); } }

        public static readonly BindableProperty IOS_NavigationBarIsTransparentProperty = BindableProperty.Create("IOS_NavigationBarIsTransparent", typeof(bool), typeof(CustomNavigationPage), false);
        public bool IOS_NavigationBarIsTransparent { set { SetValue(IOS_NavigationBarIsTransparentProperty, value); } get { return (bool)GetValue(IOS_NavigationBarIsTransparentProperty); } }

        public static readonly BindableProperty IOS_NavigationBarShadowRadiusProperty = BindableProperty.Create("IOS_NavigationBarShadowRadius", typeof(float), typeof(CustomNavigationPage), 1.0f);
        public float IOS_NavigationBarShadowRadius { set { SetValue(IOS_NavigationBarShadowRadiusProperty, value); } get { return (float)GetValue(IOS_NavigationBarShadowRadiusProperty); } }

        public static readonly BindableProperty IOS_NavigationBarShadowColorProperty = BindableProperty.Create("IOS_NavigationBarShadowColor", typeof(Color), typeof(CustomNavigationPage), Color.FromHex("#333333"));
        public Color IOS_NavigationBarShadowColor { set { SetValue(IOS_NavigationBarShadowColorProperty, value); } get { return (Color)GetValue(IOS_NavigationBarShadowColorProperty); } }

        /// <summary>
        /// The offset is stored as a Point. Its default is x 0 and y 2.
        /// </summary>
        public static readonly BindableProperty IOS_NavigationBarShadowOffsetProperty = BindableProperty.Create("IOS_NavigationBarShadowOffset", typeof(Point), typeof(CustomNavigationPage), new Point(0.0, 2.0));
        public Point IOS_NavigationBarShadowOffset { set { SetValue(IOS_NavigationBarShadowOffsetProperty, value); } get { return (Point)GetValue(IOS_NavigationBarShadowOffsetProperty); } }

        public static readonly BindableProperty IOS_NavigationBarShadowOpacityProperty = BindableProperty.Create("IOS_NavigationBarShadowOpacity", typeof(float), typeof(CustomNavigationPage), 0.2f);
        public float IOS_NavigationBarShadowOpacity { set { SetValue(IOS_NavigationBarShadowOpacityProperty, value); } get { return (float)GetValue(IOS_NavigationBarShadowOpacityProperty); } }

        public static readonly BindableProperty IOS_NavigationBarHasLineProperty = BindableProperty.Create("IOS_NavigationBarHasLine", typeof(bool), typeof(CustomNavigationPage), false);
        public bool IOS_NavigationBarHasLine { set { SetValue(IOS_NavigationBarHasLineProperty, value); } get { return (bool)GetValue(IOS_NavigationBarHasLineProperty); } }

        public static readonly BindableProperty IOS_IgnoreDarkModeProperty = BindableProperty.Create("IOS_IgnoreDarkMode", typeof(bool), typeof(CustomNavigationPage), false);
        public bool IOS_IgnoreDarkMode { set { SetValue(IOS_IgnoreDarkModeProperty, value); } get { return (bool)GetValue(IOS_IgnoreDarkModeProperty); } }

        /// <summary>
        /// Subscribers receive null for both sender and EventArgs, so a handler cannot learn from
        /// its arguments which page raised the event and must capture that page itself.
        /// </summary>
        public event EventHandler IOS_ShowPageOverlayEvent;
        public event EventHandler IOS_HidePageOverlayEvent;

        /// <summary>
        /// The null-conditional invoke makes the call a no-op when nothing has subscribed; the hide
        /// method below behaves the same way.
        /// </summary>
        public void IOS_ShowPageOverlay() => IOS_ShowPageOverlayEvent?.Invoke(null, null);
        public void IOS_HidePageOverlay() => IOS_HidePageOverlayEvent?.Invoke(null, null);
    }
}
