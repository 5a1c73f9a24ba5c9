/*
 * Renders CustomBoxView on Android as a standard box and adds only accessibility handling. When
 * the element is attached, and again whenever its AutomationId changes, the text from
 * GetAccessibilityValue is written to the native root view's content description. The base
 * renderer's own automation id and content description steps are replaced with empty overrides, so
 * UpdateAccessibility is the only code that writes the description.
 */
using System;
using System.ComponentModel;

using Android.Content;

using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using BoxRenderer = Xamarin.Forms.Platform.Android.BoxRenderer;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomBoxView), typeof(JalbeRa.Droid.Renderers.BoxViewRenderers.CustomBoxViewRenderer))]
namespace JalbeRa.Droid.Renderers.BoxViewRenderers
{
    public class CustomBoxViewRenderer : BoxRenderer
    {
        /// <summary>
        /// Hides the base Element with a cast, so it yields null when the attached element is a
        /// plain BoxView rather than a CustomBoxView.
        /// </summary>
        protected CustomBoxView Element =>
            base.Element as CustomBoxView;

        #region Constructor
        public CustomBoxViewRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Utility Methods
        protected void HandleException(Action action) =>
            RendererHelper.HandleException<CustomBoxViewRenderer, BoxView>(this, action);
        #endregion

        #region Overrides
        protected override void OnElementChanged(ElementChangedEventArgs<BoxView> e)
        {
            base.OnElementChanged(e);

            // Only custom elements get a description, so a null Element never reaches
            // UpdateAccessibility from here.
            if (e.NewElement is CustomBoxView)
                UpdateAccessibility();

        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            
            if (e.PropertyName == nameof(CustomBoxView.AutomationId))
                UpdateAccessibility();
        }

        protected void UpdateAccessibility() =>
            HandleException(() =>
            {
                this.RootView.SetContentDescription(Element, JalbeRa.Extensions.ElementExtensions.GetAccessibilityValue(Element));
            });

        protected override void SetAutomationId(string id)
        {
        }

        protected override void SetContentDescription()
        {
        }
        #endregion
    }
}
