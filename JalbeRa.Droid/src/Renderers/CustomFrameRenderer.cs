/*
 * Gives a CustomFrame per-corner rounding on Android by rewriting the corner radii of the native
 * view's GradientDrawable background. The radii are applied when a CustomFrame is attached and
 * again whenever CornerRadius or CustomCornerRadius changes. Every update runs through
 * HandleException, which passes failures to the shared exception service and skips the work while
 * the element or the native control is missing.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using JalbeRa.Controls;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomFrame), typeof(JalbeRa.Droid.Renderers.CustomFrameRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomFrameRenderer : FrameRenderer
    {
        /// <summary>
        /// Looked up from DependencyService on every access rather than cached.
        /// </summary>
        static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();
        /// <summary>
        /// Hides the base Element; it is null when the attached element is not a CustomFrame, so
        /// HandleException then does nothing.
        /// </summary>
        protected new CustomFrame Element => base.Element as CustomFrame;

        public CustomFrameRenderer(Context context) : base(context)
        {

        }

        /// <summary>
        /// Runs the action inside the exception service, but only once both the cast Element and
        /// the native Control exist, so update code can use both without null checks.
        /// </summary>
        protected void HandleException(Action action)
        {
            _exceptionHandlingService.Handle(() =>
            {
                if (Element == null || Control == null)
                {
                    return;
                }

                action.Invoke();
            });
        }


        protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);

            // In this case, we only update if we have a new CustomFrame.
            if (e.NewElement is CustomFrame)
            {
                UpdateCornerRadius();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(CustomFrame.CornerRadius):
                case nameof(CustomFrame.CustomCornerRadius):
                    UpdateCornerRadius();
                    break;
            }
        }

        protected void UpdateCornerRadius()
        {
            HandleException(() =>
            {
                // A background of any other type is left untouched, so the rounding only changes
                // when the frame is drawn with a GradientDrawable.
                if (Control.Background is GradientDrawable background)
                {
                    var customCornerRadius = Element.CustomCornerRadius;
                    // Neither radius set: keep the native default rounding.
                    if (customCornerRadius == new Xamarin.Forms.CornerRadius() && Element.CornerRadius < 0)
                    {
                        return;
                    }
                    // A non-zero CustomCornerRadius always wins; otherwise the single CornerRadius
                    // converts to equal corners, e.g. CornerRadius 8 with no custom value gives 8
                    // on all four corners.
                    var corner = Element.CustomCornerRadius == new Xamarin.Forms.CornerRadius() ? Element.CornerRadius : Element.CustomCornerRadius;

                    // Converts device-independent units to pixels for the current density, e.g. 8
                    // at density 3 gives 24 pixels.
                    var topLeft = Control.Context.ToPixels(corner.TopLeft);
                    var topRight = Control.Context.ToPixels(corner.TopRight);
                    var bottomLeft = Control.Context.ToPixels(corner.BottomLeft);
                    var bottomRight = Control.Context.ToPixels(corner.BottomRight);

                    // SetCornerRadii takes four x/y pairs clockwise from top-left (top-left,
                    // top-right, bottom-right, bottom-left), so bottom-right must come before
                    // bottom-left; repeating each value keeps every corner circular.
                    var radius = new float[8]
                                {   
                                    topLeft,
                                    topLeft,
                                    topRight,
                                    topRight,

                                    bottomRight,
                                    bottomRight,
                                    bottomLeft,
                                    bottomLeft,
                                };
                    background.SetCornerRadii(radius);
                }
            });
        }
    }
}
