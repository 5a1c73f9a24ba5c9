/*
 * Renders TransparentWebView with a transparent native background, so whatever lies behind the web
 * view shows through wherever the page draws no background of its own. It also keeps the content
 * description in step with AutomationId. Empty overrides of SetAutomationId and
 * SetContentDescription stop the base renderer from writing its own description.
 */
using System;

using Android.Content;
using Android.Graphics;

using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using ColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;
using ElementExtensions = JalbeRa.Extensions.ElementExtensions;
using WebView = Xamarin.Forms.WebView;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.TransparentWebView), typeof(JalbeRa.Droid.Renderers.TransparentWebViewRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class TransparentWebViewRenderer : WebViewRenderer
    {
        #region Constructor
        public TransparentWebViewRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Utility Methods
        protected void HandleException(Action action) =>
            RendererHelper.HandleException<TransparentWebViewRenderer, WebView, global::Android.Webkit.WebView>(this, action);
        #endregion

        #region Overrides
        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            // Both checks are needed because the updates dereference Control. The background is
            // set once per attach and is not re-applied on property changes.
            if (e.NewElement != null && Control != null)
            {
                SetBackgroundColor();
                UpdateAccessibility();
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // After attach, only an AutomationId change refreshes the description.
            if (e.PropertyName == nameof(WebView.AutomationId))
                UpdateAccessibility();
        }

        private void SetBackgroundColor() =>
            HandleException(() =>
            {
                Control.SetBackgroundColor(Xamarin.Forms.Color.Transparent.ToAndroid());
            });

        protected void UpdateAccessibility() =>
            HandleException(() =>
            {
                Control.SetContentDescription(Element, ElementExtensions.GetAccessibilityValue(Element));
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
