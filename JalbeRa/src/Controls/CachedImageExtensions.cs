/*
 * Turning the attached flag on subscribes a static handler to the CachedImage's PropertyChanged.
 * The handler waits for loading to end and then writes a measured width into WidthRequest.
 */
using FFImageLoading.Forms;
using System.ComponentModel;
using Xamarin.Forms;

namespace JalbeRa.Controls
{
    /// <summary>
    /// AdjustWidthAfterImageLoad: once the image has loaded, its width request is set to the
    /// width it needs at its requested height, so a fixed-height image keeps its aspect ratio.
    /// </summary>
    public static class CachedImageExtensions
    {
        public static readonly BindableProperty AdjustWidthAfterImageLoadProperty =
            BindableProperty.CreateAttached("AdjustWidthAfterImageLoad", typeof(bool), typeof(CachedImageExtensions), false, propertyChanged: OnAdjustWidthAfterImageLoadChanged);

        public static bool GetAdjustWidthAfterImageLoad(BindableObject view) => (bool)view.GetValue(AdjustWidthAfterImageLoadProperty);

        public static void SetAdjustWidthAfterImageLoad(BindableObject view, bool value) => view.SetValue(AdjustWidthAfterImageLoadProperty, value);

        private static void OnAdjustWidthAfterImageLoadChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is CachedImage image))
                return;

            // Detaching first keeps a single subscription when the flag is set true again, and
            // leaves none when it is set false.
            image.PropertyChanged -= Image_PropertyChanged;
            if ((bool)newValue)
                image.PropertyChanged += Image_PropertyChanged;
        }

        private static void Image_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var image = (CachedImage)sender;
            // Acts only when IsLoading has just turned false and the height request is positive;
            // the default of -1 means no fixed height, so the image is left alone.
            if (e.PropertyName != Image.IsLoadingProperty.PropertyName || image.IsLoading || image.HeightRequest <= 0)
                return;

            var size = image.Measure(double.PositiveInfinity, image.HeightRequest, MeasureFlags.None);
            image.WidthRequest = size.Request.Width;
        }
    }
}
