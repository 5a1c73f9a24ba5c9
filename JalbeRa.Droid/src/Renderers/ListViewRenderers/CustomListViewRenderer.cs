/*
 * Styles the native Android list behind a CustomListView and keeps that styling in step with the
 * element. OnElementChanged applies all three updates once the base renderer has set up the
 * control, and OnElementPropertyChanged reruns only the update matching the changed property.
 * Every update goes through RendererHelper.HandleException and reads the cast Element, so it
 * relies on the type check having passed. The two base accessibility hooks are emptied, so only
 * UpdateAccessibility writes the native description.
 */
using System;
using System.ComponentModel;

using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;

using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using ColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;
using ElementExtensions = JalbeRa.Extensions.ElementExtensions;
using ListView = Xamarin.Forms.ListView;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomListView), typeof(JalbeRa.Droid.Renderers.ListViewRenderers.CustomListViewRenderer))]
namespace JalbeRa.Droid.Renderers.ListViewRenderers
{
    /// <summary>
    /// List view renderer that can hide the selection highlight, tint edge glow and set
    /// accessibility text.
    /// </summary>
    public class CustomListViewRenderer : ListViewRenderer
    {
        /// <summary>
        /// Hides the base Element with the CustomListView type; the as-cast yields null for any
        /// other ListView.
        /// </summary>
        protected CustomListView Element =>
            base.Element as CustomListView;

        #region Constructor
        public CustomListViewRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Utility Methods
        protected void HandleException(Action action) =>
            RendererHelper.HandleException<CustomListViewRenderer, ListView, global::Android.Widget.ListView>(this, action);
        #endregion

        #region Overrides
        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            // The base call comes first because the updates below write to Control, which it sets
            // up.
            base.OnElementChanged(e);

            // Plain ListView elements keep default styling; the Element property is null for them.
            if (e.NewElement is not CustomListView)
                return;

            RemoveHighlightOnCell();
            UpdateEdgeEffectColor();
            UpdateAccessibility();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Each property change reruns only its own update, so the other native settings are
            // left as they are.
            switch (e.PropertyName)
            {
                case nameof(CustomListView.HasHighlightOnCell):
                    RemoveHighlightOnCell();
                    break;
                case nameof(CustomListView.Android_EdgeEffectColor):
                    UpdateEdgeEffectColor();
                    break;
                case nameof(CustomListView.AutomationId):
                    UpdateAccessibility();
                    break;
            }
        }

        /// <summary>
        /// For example, setting HasHighlightOnCell to false swaps the selector for a transparent
        /// drawable, so tapped rows show no highlight.
        /// </summary>
        private void RemoveHighlightOnCell() =>
            HandleException(() =>
            {
                // Only removes the highlight; setting HasHighlightOnCell back to true does not
                // restore the original selector.
                if (!Element.HasHighlightOnCell)
                    Control.Selector = new ColorDrawable(Color.Transparent.ToAndroid());
            });

        private void UpdateEdgeEffectColor() =>
            HandleException(() =>
            {
                // Edge effect colour setters exist from API level 29; earlier devices keep the
                // default glow.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Q)
                {
                    // The same colour is applied to both the top and bottom glow.
                    Control.SetTopEdgeEffectColor(Element.Android_EdgeEffectColor.ToAndroid());
                    Control.SetBottomEdgeEffectColor(Element.Android_EdgeEffectColor.ToAndroid());
                }
            });

        protected void UpdateAccessibility() =>
            HandleException(() =>
            {
                // Reruns whenever AutomationId changes, so the description follows the element's
                // current accessibility value.
                Control.SetContentDescription(Element, ElementExtensions.GetAccessibilityValue(Element));
            });

        /// <summary>
        /// Emptied, together with SetContentDescription, so the base renderer cannot replace the
        /// description written by UpdateAccessibility.
        /// </summary>
        protected override void SetAutomationId(string id)
        {
        }

        protected override void SetContentDescription()
        {
        }
        #endregion
    }
}
