/*
 * Renders CustomWebView with JavaScript enabled, its own chrome and page clients, and an
 * accessibility description. After the base renderer attaches, SetWebViewClient installs the
 * clients. The chrome client answers page geolocation prompts from the app's location permission,
 * and the page client turns page start and finish callbacks into the Forms Navigating and
 * Navigated events and refreshes the back and forward state.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Net.Http;
using Android.Webkit;

using JalbeRa.Controls;
using JalbeRa.Definitions.Enums;
using JalbeRa.Droid.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using ColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;
using ElementExtensions = JalbeRa.Extensions.ElementExtensions;
using WebView = Xamarin.Forms.WebView;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomWebView), typeof(JalbeRa.Droid.Renderers.CustomWebViewRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomWebViewRenderer : WebViewRenderer
    {
        #region Constructor
        public CustomWebViewRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Utility Methods
        protected void HandleException(Action action) =>
            RendererHelper.HandleException<CustomWebViewRenderer, WebView, global::Android.Webkit.WebView>(this, action);
        #endregion

        #region Overrides
        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            // Runs after base.OnElementChanged so that these clients replace any the base renderer
            // set on the native view.
            if (e.NewElement != null)
            {
                SetWebViewClient();
                UpdateAccessibility();
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            
            if (e.PropertyName == nameof(WebView.AutomationId))
                UpdateAccessibility();
        }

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

        private void SetWebViewClient() =>
            HandleException(() =>
            {
                // JavaScript is switched on before the clients are attached and applies to every
                // page loaded in this view.
                Control.Settings.JavaScriptEnabled = true;
                Control.SetWebChromeClient(new CustomWebChromeClient());
                Control.SetWebViewClient(new CustomWebViewClient(this));
            });
        #endregion

        #region Private Classes
        private class CustomWebChromeClient : WebChromeClient
        {
            /// <summary>
            /// The prompt is answered only after the permission check completes. The origin is
            /// allowed only when the result is Granted, and passing false for retain means Android
            /// does not remember the answer.
            /// </summary>
            public override async void OnGeolocationPermissionsShowPrompt(string origin, GeolocationPermissions.ICallback callback)
            {
                var locationPermission = await JalbeRa.Helpers.PermissionHelper<Permissions.LocationWhenInUse>.VerifyPermissionAsync();

                callback.Invoke(origin, locationPermission == PermissionResultEnum.Granted, false);
            }
        }

        /// <summary>
        /// Holds the renderer so that page callbacks can raise events through its element
        /// controller.
        /// </summary>
        private class CustomWebViewClient : WebViewClient
        {
            private readonly CustomWebViewRenderer _renderer;

            public CustomWebViewClient(CustomWebViewRenderer renderer)
            {
                // Rejects a null renderer at construction, because every callback dereferences it.
                _renderer = renderer ?? throw new ArgumentNullException(nameof(renderer));
            }

            public override void OnPageFinished(global::Android.Webkit.WebView view, string url)
            {
                base.OnPageFinished(view, url);

                // Navigated is always reported as a new page with Success, using the finished URL
                // as both the source and the URL.
                var webSource = new UrlWebViewSource { Url = url };

                var navigatedEventArgs = new WebNavigatedEventArgs(WebNavigationEvent.NewPage, webSource, url, WebNavigationResult.Success);

                _renderer.ElementController.SendNavigated(navigatedEventArgs);
                _renderer.UpdateCanGoBackForward();
            }

            public override void OnPageStarted(global::Android.Webkit.WebView view, string url, Bitmap favicon)
            {
                base.OnPageStarted(view, url, favicon);

                var webSource = new UrlWebViewSource { Url = url };

                // Navigating is sent with the starting URL; the back and forward flags are
                // refreshed at both the start and the finish of a page.
                var navigatingEventArgs = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, webSource, url);

                _renderer.ElementController.SendNavigating(navigatingEventArgs);
                _renderer.UpdateCanGoBackForward();
            }

            public override void OnReceivedSslError(global::Android.Webkit.WebView view, SslErrorHandler handler, SslError error)
            {
                base.OnReceivedSslError(view, handler, error);
            }
        }
        #endregion
    }
}
