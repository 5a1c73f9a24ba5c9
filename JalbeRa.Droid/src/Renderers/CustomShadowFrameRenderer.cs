/*
 * Draws a CustomShadowFrame's shadow on Android through view elevation and a custom outline
 * instead of the default frame shadow. Attaching a CustomShadowFrame or changing any of its four
 * shadow properties reruns UpdateCustomShadow. That method sets elevation from ShadowRadius,
 * installs a ShadowOutlineProvider shaped by ShadowOffset and CornerRadius, and on Android P or
 * later tints the shadow with ShadowColor scaled by ShadowOpacity. As with the plain frame
 * renderer, the work runs inside the exception service and is skipped until both element and
 * native control exist.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using JalbeRa.Controls;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomShadowFrame), typeof(JalbeRa.Droid.Renderers.CustomShadowFrameRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomShadowFrameRenderer : FrameRenderer
    {
        /// <summary>
        /// Looked up from DependencyService on every access rather than cached.
        /// </summary>
        static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();
        /// <summary>
        /// Null when the attached element is not a CustomShadowFrame, which makes HandleException
        /// skip the update.
        /// </summary>
        protected new CustomShadowFrame Element => base.Element as CustomShadowFrame;

        public CustomShadowFrameRenderer(Context context) : base(context)
        {

        }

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

            // In this case, we only update if we have a new ShadowFrame.
            if (e.NewElement is CustomShadowFrame)
            {
                UpdateCustomShadow();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(CustomShadowFrame.ShadowColor):
                case nameof(CustomShadowFrame.ShadowOffset):
                case nameof(CustomShadowFrame.ShadowOpacity):
                case nameof(CustomShadowFrame.ShadowRadius):
                    UpdateCustomShadow();
                    break;
            }
        }

        protected void UpdateCustomShadow()
        {
            HandleException(() =>
            {
                // Stops the native control from clipping its drawing to its outline.
                Control.SetClipToOutline(false);

                var radius = Element.ShadowRadius;
                // A negative radius is clamped to zero, which leaves the view with no elevation
                // and so no shadow.
                if (radius < 0)
                {
                    radius = 0;
                }

                // Elevation and OutlineProvider are set on the renderer view itself, not on
                // Control; e.g. ShadowRadius 4 at density 3 gives 12 pixels of elevation.
                Elevation = Control.Context.ToPixels(radius);

                double offsetX = 0;
                double offsetY = 0;

                // With no offset set, the outline starts at the view's top-left corner.
                if (Element.ShadowOffset != null)
                {
                    offsetX = Element.ShadowOffset.X;
                    offsetY = Element.ShadowOffset.Y;
                }

                // All three values are converted to pixels here, so ShadowOutlineProvider works
                // only in pixels.
                OutlineProvider = new ShadowOutlineProvider(Control.Context.ToPixels(offsetX), Control.Context.ToPixels(offsetY), Control.Context.ToPixels(Element.CornerRadius));

                // The outline shadow colour setters exist only from Android P; on older versions
                // the shadow keeps the system colour.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
                {
                    var shadowOpacity = Element.ShadowOpacity;
                    if (shadowOpacity < 0)
                    {
                        shadowOpacity = 0;
                    }

                    // Scales the colour's existing alpha by the opacity, e.g. opaque black with
                    // opacity 0.5 gives black at alpha 0.5; negative opacity was clamped to 0
                    // above, giving an invisible shadow.
                    var shadowColor = Element.ShadowColor.MultiplyAlpha(shadowOpacity);

                    Control.SetOutlineAmbientShadowColor(shadowColor.ToAndroid());
                    Control.SetOutlineSpotShadowColor(shadowColor.ToAndroid());
                }
            });

        }

        /// <summary>
        /// Outline used to cast the shadow, holding pixel values fixed at creation; a new instance
        /// is made on every shadow update.
        /// </summary>
        protected class ShadowOutlineProvider : ViewOutlineProvider
        {
            readonly float offsetX;
            readonly float offsetY;
            readonly float cornerRadius;

            public ShadowOutlineProvider(float offsetX, float offsetY, float cornerRadius)
            {
                this.offsetX = offsetX;
                this.offsetY = offsetY;
                this.cornerRadius = cornerRadius;
            }

            public override void GetOutline(global::Android.Views.View view, Outline outline)
            {
                // The rectangle runs from the offset to the full view size, so an offset trims the
                // top and left edges rather than moving the shape; e.g. offset (2,4) on a 100 by
                // 50 view gives a rectangle from (2,4) to (100,50). The int casts drop fractional
                // pixels, and a null view gives zero width and height.
                outline?.SetRoundRect((int)offsetX, (int)offsetY, view?.Width ?? 0, view?.Height ?? 0, cornerRadius);
            }
        }
    }
}
