/*
 * Slider that applies a default style from the style service when it is constructed. It adds five
 * bindable colours for the selected and disabled states of the track, the track background and the
 * thumb. Each colour defaults to a DefaultResource value, is two-way by default and is only stored
 * by this class.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomSlider : Slider
    {
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomSlider()
        {
            // Same null-tolerant lookup as the other controls: a missing service or a null style
            // leaves Style unset.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomSlider>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// Shares its default resource with SliderBackgroundDisabledColor, so track and background
        /// look the same when disabled unless one of them is overridden.
        /// </summary>
        public static readonly BindableProperty SliderDisabledColorProperty =
          BindableProperty.Create("SliderDisabledColor", typeof(Color), typeof(CustomSlider), DefaultResource.InputOutlinedBackgroundDisabledColor, defaultBindingMode: BindingMode.TwoWay);
        public Color SliderDisabledColor { get { return (Color)GetValue(SliderDisabledColorProperty); } set { SetValue(SliderDisabledColorProperty, value); } }

        public static readonly BindableProperty SliderSelectedColorProperty =
          BindableProperty.Create("SliderSelectedColor", typeof(Color), typeof(CustomSlider), DefaultResource.PrimaryColor, defaultBindingMode: BindingMode.TwoWay);
        public Color SliderSelectedColor { get { return (Color)GetValue(SliderSelectedColorProperty); } set { SetValue(SliderSelectedColorProperty, value); } }

        public static readonly BindableProperty SliderBackgroundDisabledColorProperty =
          BindableProperty.Create("SliderBackgroundDisabledColor", typeof(Color), typeof(CustomSlider), DefaultResource.InputOutlinedBackgroundDisabledColor, defaultBindingMode: BindingMode.TwoWay);
        public Color SliderBackgroundDisabledColor { get { return (Color)GetValue(SliderBackgroundDisabledColorProperty); } set { SetValue(SliderBackgroundDisabledColorProperty, value); } }

        /// <summary>
        /// Defaults to the same PrimaryColor resource as SliderSelectedColor, so thumb and selected
        /// track match by default.
        /// </summary>
        public static readonly BindableProperty ThumbSelectedColorProperty =
          BindableProperty.Create("ThumbSelectedColor", typeof(Color), typeof(CustomSlider), DefaultResource.PrimaryColor, defaultBindingMode: BindingMode.TwoWay);
        public Color ThumbSelectedColor { get { return (Color)GetValue(ThumbSelectedColorProperty); } set { SetValue(ThumbSelectedColorProperty, value); } }

        public static readonly BindableProperty ThumbDisabledColorProperty =
          BindableProperty.Create("ThumbDisabledColor", typeof(Color), typeof(CustomSlider), DefaultResource.ButtonContainedBackgroundDisabledColor, defaultBindingMode: BindingMode.TwoWay);
        public Color ThumbDisabledColor { get { return (Color)GetValue(ThumbDisabledColorProperty); } set { SetValue(ThumbDisabledColorProperty, value); } }
    }
}
