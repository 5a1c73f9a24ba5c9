using System;
using System.ComponentModel;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using JalbeRa.Controls;
using JalbeRa.Droid.Renderers;
using JalbeRa.Droid.Helpers;
using Android.Widget;

[assembly: ExportRenderer(typeof(CustomProgressBar), typeof(CustomProgressBarRenderer))]
namespace JalbeRa.Droid.Renderers
{
    /// <summary>
    /// Android renderer for CustomProgressBar. It tints the progress and the background track with
    /// separate colors for the enabled and disabled states.
    /// </summary>
    public class CustomProgressBarRenderer : ProgressBarRenderer
    {
        /// <summary>
        /// The element that this renderer is for.
        /// </summary>
        new protected CustomProgressBar Element => base.Element as CustomProgressBar;

        /// <summary>
        /// Handles an exception using <see cref="RendererHelper.HandleException"/>.
        /// </summary>
        /// <param name="action">The action to handle.</param>
        protected void HandleException(Action action)
        {
            RendererHelper.HandleException<CustomProgressBarRenderer, Xamarin.Forms.ProgressBar, Android.Widget.ProgressBar>(this, action);
        }

        /// <summary>
        /// Constructs the <see cref="CustomProgressBarRenderer"/> with the given context.
        /// </summary>
        public CustomProgressBarRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Called when the element changes - used to update the visuals 
        /// </summary>
        /// <param name="e">The new and old elements.</param>
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ProgressBar> e)
        {
            base.OnElementChanged(e);

            // Plain ProgressBar elements keep the default look; custom ones get both tint lists
            // applied at once.
            if (e.NewElement is not CustomProgressBar) return;

            UpdateProgressColors();
            UpdateSecondaryProgressColors();
        }

        /// <summary>
        /// Called when the element's property changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event.</param>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch(e.PropertyName)
            {
                case nameof(Element.ProgressColor):
                case nameof(Element.ProgressBarProgressDisabledColor):
                    UpdateProgressColors();
                    break;
                case nameof(Element.ProgressBarSecondaryProgressColor):
                case nameof(Element.ProgressBarSecondaryProgressDisabledColor):
                    UpdateSecondaryProgressColors();
                    break;
            }
        }

        /// <summary>
        /// Updates the color of the progress bar.
        /// </summary>
        protected void UpdateProgressColors()
        {
            HandleException(() =>
            {
                // The negated enabled state picks the disabled color, so every state matches one
                // of the two entries.
                Control.ProgressTintList = new ColorStateListBuilder(2)
                {
                    [new[] { Android.Resource.Attribute.StateEnabled }] = Element.ProgressColor,
                    [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.ProgressBarProgressDisabledColor,
                };
            });
        }

        /// <summary>
        /// Updates the color of the progress bar.
        /// </summary>
        protected void UpdateSecondaryProgressColors()
        {
            HandleException(() =>
            {
                // SrcIn replaces the track's own colors with the tint while keeping its shape. It
                // is set before the tint list so the first tint already uses this mode.
                Control.ProgressBackgroundTintMode = PorterDuff.Mode.SrcIn;
                // This tints the progress background track, not Android's secondary progress
                // layer, even though the property names say secondary.
                Control.ProgressBackgroundTintList = new ColorStateListBuilder(2)
                {
                    [new[] { Android.Resource.Attribute.StateEnabled }] = Element.ProgressBarSecondaryProgressColor,
                    [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.ProgressBarSecondaryProgressDisabledColor,
                };
            });
        }
    }
}
