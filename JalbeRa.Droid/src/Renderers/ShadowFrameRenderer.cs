/*
 * Extends the AppCompat frame renderer for ShadowFrame with per-corner rounding and, on Android 9
 * and later, a custom shadow color. Both updates run when a ShadowFrame is attached and again when
 * their properties change. Each goes through HandleException, which skips the work while Element
 * or Control is null and hands it to IExceptionHandlingService.
 */
using System;
using System.ComponentModel;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

using JalbeRa.Controls;
using JalbeRa.Services;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.ShadowFrame), typeof(JalbeRa.Droid.Renderers.ShadowFrameRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class ShadowFrameRenderer : Xamarin.Forms.Platform.Android.AppCompat.FrameRenderer
    {
        private static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();
        protected ShadowFrame Element => base.Element as ShadowFrame;

        protected void HandleException(Action action)
        {
            _exceptionHandlingService.Handle(() =>
            {
                if (Element != null && Control != null)
                {
                    action();
                }
            });
        }
        public ShadowFrameRenderer(Android.Content.Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is ShadowFrame)
            {
                UpdateCornerRadius();
                UpdateShadowColor();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(ShadowFrame.CornerRadius):
                case nameof(ShadowFrame.CustomCornerRadius):
                    UpdateCornerRadius();
                    break;
                case nameof(ShadowFrame.Android_UseiOSShadowColor):
                case nameof(ShadowFrame.IOS_ShadowColor):
                    UpdateShadowColor();
                    break;
            }
        }
        /// <summary>
        /// Works only on a GradientDrawable background. A non-default CustomCornerRadius overrides
        /// CornerRadius for all four corners, and an all-zero CustomCornerRadius equals the
        /// default, so it counts as unset. Example: CornerRadius 8 with no custom value rounds
        /// every corner by 8 dp; custom (4, 4, 0, 0) rounds only the top two.
        /// </summary>
        protected void UpdateCornerRadius()
        {
            HandleException(() =>
            {
                if (Control.Background is Android.Graphics.Drawables.GradientDrawable drawable)
                {
                    var hasCustomCornerRadius = Element.CustomCornerRadius != default(Xamarin.Forms.CornerRadius);
                    // Neither radius set: keep the native default rounding.
                    if (!hasCustomCornerRadius && Element.CornerRadius < 0)
                        return;
                    var topLeft = hasCustomCornerRadius ? Element.CustomCornerRadius.TopLeft : Element.CornerRadius;
                    var topRight = hasCustomCornerRadius ? Element.CustomCornerRadius.TopRight : Element.CornerRadius;
                    var bottomLeft = hasCustomCornerRadius ? Element.CustomCornerRadius.BottomLeft : Element.CornerRadius;
                    var bottomRight = hasCustomCornerRadius ? Element.CustomCornerRadius.BottomRight : Element.CornerRadius;

                    // Converts each dp value to pixels for the drawable.
                    var topLeftCornerSize = Context.ToPixels(topLeft);
                    var topRightCornerSize = Context.ToPixels(topRight);
                    var bottomLeftCornerSize = Context.ToPixels(bottomLeft);
                    var bottomRightCornerSize = Context.ToPixels(bottomRight);

                    // Each corner needs an x and a y radius, set equal here for circular rounding.
                    var cornerRadii = new float[] {
                        topLeftCornerSize, topLeftCornerSize, // Top left radius in px
                        topRightCornerSize, topRightCornerSize, // Top right radius in px
                        bottomRightCornerSize, bottomRightCornerSize,     // Bottom right radius in px
                        bottomLeftCornerSize, bottomLeftCornerSize      // Bottom left radius in px
                    };

                    drawable.SetCornerRadii(cornerRadii);
                }
            });
        }

        /// <summary>
        /// Applies only on API 28 (Android 9) and later, and only while Android_UseiOSShadowColor
        /// is set. Turning the flag off leaves colors set earlier in place. Both the ambient and
        /// the spot shadow get IOS_ShadowColor.
        /// </summary>
        protected void UpdateShadowColor()
        {
            HandleException(() =>
            {
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.P && Element.Android_UseiOSShadowColor)
                {
                    Control.SetOutlineAmbientShadowColor(Element.IOS_ShadowColor.ToAndroid());
                    Control.SetOutlineSpotShadowColor(Element.IOS_ShadowColor.ToAndroid());
                }
            });
        }
    }
}
