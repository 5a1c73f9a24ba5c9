/*
 * Renders CustomScrollView and sets its accessibility text once, when a CustomScrollView is
 * attached. The renderer is itself the native view, so the text goes to its own
 * ContentDescription. Updates run through the exception handling service and are skipped while no
 * element is attached.
 */
using System;
using Android.Content;
using JalbeRa.Controls;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using ElementExtensions = JalbeRa.Extensions.ElementExtensions;
using ScrollViewRenderer = Xamarin.Forms.Platform.Android.ScrollViewRenderer;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomScrollView), typeof(JalbeRa.Droid.Renderers.ScrollViewRenderers.CustomScrollViewRenderer))]
namespace JalbeRa.Droid.Renderers.ScrollViewRenderers
{
    public class CustomScrollViewRenderer : ScrollViewRenderer
    {
        #region Services
        /// <summary>
        /// Resolved from DependencyService on every access rather than stored.
        /// </summary>
        private static IExceptionHandlingService _exceptionHandlingService =>
            DependencyService.Get<IExceptionHandlingService>();
        #endregion

        #region Constructor
        public CustomScrollViewRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Utility Methods
        protected void HandleException(Action action) =>
            _exceptionHandlingService.Handle(() => 
            {
                // Skips the update while no element is attached, so GetAccessibilityValue never
                // receives a null element from here.
                if (Element is not null)
                    action.Invoke();
            });
        #endregion

        #region Overrides
        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is CustomScrollView)
                UpdateAccessibility();
        }
        #endregion

        #region Methods
        protected void UpdateAccessibility() =>
            HandleException(() => ContentDescription = ElementExtensions.GetAccessibilityValue(Element));
        #endregion
    }
}
