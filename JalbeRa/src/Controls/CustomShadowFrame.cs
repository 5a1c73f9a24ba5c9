/*
 * Extends Frame with bindable shadow settings for color, offset, opacity and blur radius. At
 * construction it applies a default style from the registered style service if the service returns
 * one.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomShadowFrame : Frame
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomShadowFrame()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomShadowFrame>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// ShadowColor defaults to black rather than Color.Default.
        /// </summary>
        public static readonly BindableProperty ShadowColorProperty =
          BindableProperty.Create("ShadowColor", typeof(Color), typeof(CustomShadowFrame), Color.Black);
        public Color ShadowColor { get { return (Color)GetValue(ShadowColorProperty); } set { SetValue(ShadowColorProperty, value); } }

        /// <summary>
        /// default(Point) is (0, 0), so the shadow has zero offset until X or Y is set.
        /// </summary>
        public static readonly BindableProperty ShadowOffsetProperty =
          BindableProperty.Create("ShadowOffset", typeof(Point), typeof(CustomShadowFrame), default(Point));
        public Point ShadowOffset { get { return (Point)GetValue(ShadowOffsetProperty); } set { SetValue(ShadowOffsetProperty, value); } }

        /// <summary>
        /// Opacity 0.24f and radius 8f are float literals because both properties are declared
        /// float; a double literal such as 0.24 would fail the default-value type check in
        /// BindableProperty.Create.
        /// </summary>
        public static readonly BindableProperty ShadowOpacityProperty =
          BindableProperty.Create("ShadowOpacity", typeof(float), typeof(CustomShadowFrame), 0.24f);
        public float ShadowOpacity { get { return (float)GetValue(ShadowOpacityProperty); } set { SetValue(ShadowOpacityProperty, value); } }

        public static readonly BindableProperty ShadowRadiusProperty =
          BindableProperty.Create("ShadowRadius", typeof(float), typeof(CustomShadowFrame), 8f);
        public float ShadowRadius { get { return (float)GetValue(ShadowRadiusProperty); } set { SetValue(ShadowRadiusProperty, value); } }
    }
}
