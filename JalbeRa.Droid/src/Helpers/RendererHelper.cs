/*
 * Renderers call these extension methods on themselves so that update code runs through the
 * exception handling service. There are also dp and pixel conversions and an image handler
 * factory. The element and control checks sit inside the delegate handed to the service, so they
 * are tested when the service runs it, not when the wrapper is called.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace JalbeRa.Droid.Helpers
{
    /// <summary>
    /// Shared renderer plumbing: updates run only while the renderer has both its element and its
    /// native control, and failures go to the exception handling service. Also converts between dp
    /// and pixels at the screen density, and picks the handler that loads an image source.
    /// </summary>
    public static class RendererHelper
    {
        /// <summary>
        /// Resolved through DependencyService on every access rather than cached, so a service must
        /// be registered before any wrapper below is called.
        /// </summary>
        private static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();

        /// <summary>
        /// Read from the application context on each call; a density of 2.0, for example, turns 10
        /// dp into 20 pixels.
        /// </summary>
        private static float Density => Android.App.Application.Context.Resources.DisplayMetrics.Density;

        #region Exception Handling
        /// <summary>
        /// TElement and TNative appear only in the constraints, so C# cannot infer them and callers
        /// must pass all type arguments explicitly.
        /// </summary>
        public static void HandleException<TRenderer, TElement, TNative>(this TRenderer renderer, Action action)
            where TRenderer : ViewRenderer<TElement, TNative>
            where TElement : Xamarin.Forms.View
            where TNative : Android.Views.View
            => _exceptionHandlingService.Handle(() =>
            {
                if (renderer.Element != null && renderer.Control != null)
                    action.Invoke();
            });

        /// <summary>
        /// For renderers with no native Control property, only the element is checked.
        /// </summary>
        public static void HandleException<TRenderer, TElement>(this TRenderer renderer, Action action)
            where TRenderer : VisualElementRenderer<TElement>
            where TElement : VisualElement
            => _exceptionHandlingService.Handle(() =>
            {
                if (renderer.Element != null)
                    action.Invoke();
            });

        public static Task HandleExceptionAsync<TRenderer, TElement, TNative>(this TRenderer renderer, Func<Task> asyncAction)
            where TRenderer : ViewRenderer<TElement, TNative>
            where TElement : Xamarin.Forms.View
            where TNative : Android.Views.View
            => _exceptionHandlingService.HandleAsync(async () =>
            {
                if (renderer.Element != null && renderer.Control != null)
                    await asyncAction.Invoke();
            });

        public static Task HandleExceptionAsync<TRenderer, TElement>(this TRenderer renderer, Func<Task> asyncAction)
            where TRenderer : VisualElementRenderer<TElement>
            where TElement : VisualElement
            => _exceptionHandlingService.HandleAsync(async () =>
            {
                if (renderer.Element != null)
                    await asyncAction.Invoke();
            });
        #endregion

        #region Density
        /// <summary>
        /// Math.Round uses banker's rounding here: 1.25 dp at density 2.0 gives 2.5, which rounds
        /// to 2, while 1.75 dp gives 3.5, which rounds to 4.
        /// </summary>
        public static int DpToPixels(this double dp) => (int)Math.Round(dp * Density);

        public static int DpToPixels(this float dp) => DpToPixels((double)dp);

        public static int DpToPixels(this int dp) => DpToPixels((double)dp);

        /// <summary>
        /// Dividing an int by the float density is floating-point division, so 5 pixels at density
        /// 2.0 give 2.5, which rounds to even as 2.
        /// </summary>
        public static int PixelToDp(int pixels) => (int)Math.Round(pixels / Density);

        public static int PixelToDp(float pixels) => (int)Math.Round(pixels / Density);
        #endregion

        #region Images
        /// <summary>
        /// The platform handler that loads this kind of image source; font glyphs are the default.
        /// </summary>
        public static IImageSourceHandler GetImageSourceHandler(ImageSource source) => source switch
        {
            FileImageSource _ => new FileImageSourceHandler(),
            UriImageSource _ => new ImageLoaderSourceHandler(),
            StreamImageSource _ => new StreamImagesourceHandler(),
            _ => new FontImageSourceHandler()
        };
        #endregion
    }
}
