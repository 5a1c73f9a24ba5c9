/*
 * A Frame that applies the default style from IDefaultStyleService when constructed. It adds three
 * bindable settings: a per-corner radius, a shadow colour that defaults to black, and a flag
 * asking Android to use that colour. The class only stores these values and does not draw anything
 * itself.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    /// <summary>
    /// A frame with its own shadow colour and, when CustomCornerRadius is set (not default),
    /// one radius per corner instead of CornerRadius.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class ShadowFrame : Frame
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public ShadowFrame()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<ShadowFrame>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// The default is default(CornerRadius), with all four corners 0, so an unset value and an
        /// explicit zero on every corner cannot be told apart.
        /// </summary>
        public static readonly BindableProperty CustomCornerRadiusProperty =
          BindableProperty.Create("CustomCornerRadius", typeof(CornerRadius), typeof(ShadowFrame), default(CornerRadius));
        public CornerRadius CustomCornerRadius { get { return (CornerRadius)GetValue(CustomCornerRadiusProperty); } set { SetValue(CustomCornerRadiusProperty, value); } }

        public static readonly BindableProperty IOS_ShadowColorProperty =
          BindableProperty.Create("IOS_ShadowColor", typeof(Color), typeof(ShadowFrame), Color.Black);
        public Color IOS_ShadowColor { get { return (Color)GetValue(IOS_ShadowColorProperty); } set { SetValue(IOS_ShadowColorProperty, value); } }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public static readonly BindableProperty Android_UseiOSShadowColorProperty =
          BindableProperty.Create("Android_UseiOSShadowColor", typeof(bool), typeof(ShadowFrame), false);
        public bool Android_UseiOSShadowColor { get { return (bool)GetValue(Android_UseiOSShadowColorProperty); } set { SetValue(Android_UseiOSShadowColorProperty, value); } }
    }
}
