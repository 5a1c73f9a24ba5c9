/*
 * Sets the current activity's window background to a solid color, to a gradient built from a list
 * of colors, or to an embedded image scaled to fill the screen. The color and gradient methods run
 * their work on the main thread through the thread service, while the image method runs on the
 * caller's thread. In each method, exceptions are caught and sent to the reporting error service
 * instead of being thrown.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using JalbeRa.CustomTypes;
using JalbeRa.Droid.Helpers;
using JalbeRa.Enums;
using JalbeRa.Services;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace JalbeRa.Droid.Services.Implementations
{
    public class BackgroundService : IBackgroundService
    {
        /// <summary>
        /// These services are resolved from DependencyService on every access.
        /// </summary>
        protected static IThreadService _threadService => DependencyService.Get<IThreadService>();
        private static IReportingErrorService _trackErrorService => DependencyService.Get<IReportingErrorService>();
        private static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();

        /// <summary>
        /// async void: callers cannot await completion, so errors are reported here instead.
        /// </summary>
        public async void SetSingleColorBackground(Xamarin.Forms.Color color)
        {
            try
            {
                await _threadService.InvokeOnMainThreadAsync(() =>
                {
                    CrossCurrentActivity.Current.Activity.Window.SetBackgroundDrawable(new ColorDrawable(color.ToAndroid()));
                });
            }
            catch (Exception e)
            {
                await _trackErrorService.ReportAsync(e);
            }

        }

        public async void SetGradientBackground(List<Xamarin.Forms.Color> colors, GradientOrientationEnum orientation)
        {
            try
            {
                await _threadService.InvokeOnMainThreadAsync(() =>
                {
                    // Each Xamarin.Forms color becomes a packed ARGB int, the format
                    // GradientDrawable takes; for example opaque red becomes 0xFFFF0000, or -65536
                    // as an int.
                    int[] gradientColors = colors.Select(x => (int)x.ToAndroid()).ToArray();

                    // The shared enum is mapped to the Android GradientDrawable orientation before
                    // the drawable is built.
                    GradientDrawable gradient = new GradientDrawable(OrientationHelper.GetAndroidOrientation(orientation), gradientColors);

                    CrossCurrentActivity.Current.Activity.Window.SetBackgroundDrawable(gradient);
                });
            }
            catch (Exception e)
            {
                await _trackErrorService.ReportAsync(e);
            }
        }


        public void Android_SetSingleBackground(CustomImageSource customImageSource)
        {
            try
            {
                // Path is looked up as a manifest resource name in SourceAssembly; the stream is
                // disposed once the background is set.
                using (var manifestStream = customImageSource.SourceAssembly.GetManifestResourceStream(customImageSource.Path))
                {
                    DisplayMetrics displayMetrics = new DisplayMetrics();
                    // GetRealMetrics gives the full physical display size, system bar areas
                    // included, so the image covers the whole screen behind them.
                    CrossCurrentActivity.Current.Activity.WindowManager.DefaultDisplay.GetRealMetrics(displayMetrics);

                    int height = displayMetrics.HeightPixels;
                    int width = displayMetrics.WidthPixels;

                    ImageView imageView = new ImageView(CrossCurrentActivity.Current.AppContext);
                    // CenterCrop scales the image to cover both sides while keeping its aspect
                    // ratio and trims the overflow; e.g. a 1000x1000 image on a 1080x2340 screen
                    // is scaled to 2340x2340 and cropped at the left and right.
                    imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
                    imageView.SetImageBitmap(BitmapFactory.DecodeStream(manifestStream));
                    // The view is never attached to a window, so it is laid out by hand at screen
                    // size before being drawn into a bitmap.
                    imageView.Layout(0, 0, width, height);

                    BitmapDrawable background = new BitmapDrawable(CrossCurrentActivity.Current.Activity.Resources, GetBitmapFromView(imageView, height, width));

                    CrossCurrentActivity.Current.Activity.Window.SetBackgroundDrawable(background);
                }
            }
            catch (Exception e)
            {
                // Not awaited because this method is synchronous, so the report runs on its own.
                _trackErrorService.ReportAsync(e);
            }
        }

        /// <summary>
        /// Renders a view into a new ARGB_8888 bitmap of the given size, painting the view's
        /// background first, or black if it has none, then drawing the view over it.
        /// </summary>
        private Bitmap GetBitmapFromView(Android.Views.View view, int totalHeight, int totalWidth)
        {
            var bitmap = Bitmap.CreateBitmap(totalWidth, totalHeight, Bitmap.Config.Argb8888);
            var canvas = new Canvas(bitmap);

            var bgDrawable = view.Background;
            if (bgDrawable != null)
            {
                bgDrawable.Draw(canvas);
            }
            else
            {
                canvas.DrawColor(Android.Graphics.Color.Black);
            }

            view.Draw(canvas);

            return bitmap;
        }
    }
}
