/*
 * A list cell that carries three extra colours (normal background, pressed background and an
 * Android highlight) as bindable properties, so XAML, styles or bindings can set them. Each
 * defaults to Color.Transparent. The class only stores the values and adds no behaviour of its
 * own.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomViewCell : ViewCell
    {
        /// <summary>
        /// The constructor is empty, so unlike the other controls here this cell never asks
        /// IDefaultStyleService for a default style.
        /// </summary>
        public CustomViewCell()
        {
        }

        public static readonly BindableProperty Android_HighlightColorProperty =
          BindableProperty.Create("Android_HighlightColor", typeof(Color), typeof(CustomViewCell), Color.Transparent);
        public Color Android_HighlightColor { get { return (Color)GetValue(Android_HighlightColorProperty); } set { SetValue(Android_HighlightColorProperty, value); } }

        public static readonly BindableProperty BackgroundPressedColorProperty =
          BindableProperty.Create("BackgroundPressedColor", typeof(Color), typeof(CustomViewCell), Color.Transparent);
        public Color BackgroundPressedColor { get { return (Color)GetValue(BackgroundPressedColorProperty); } set { SetValue(BackgroundPressedColorProperty, value); } }

        public static readonly BindableProperty BackgroundColorProperty =
          BindableProperty.Create("BackgroundColor", typeof(Color), typeof(CustomViewCell), Color.Transparent);
        public Color BackgroundColor { get { return (Color)GetValue(BackgroundColorProperty); } set { SetValue(BackgroundColorProperty, value); } }
    }
}
