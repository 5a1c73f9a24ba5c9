 /*
  * Renders CustomViewCell rows with a background that changes while pressed, an optional Android
  * ripple, and an accessibility description. GetCellCore keeps the native view it produces in a
  * field and styles it, and later cell property changes restyle that stored view. All styling runs
  * through the exception handling service resolved from DependencyService.
  */
 using System;
using System.ComponentModel;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using ColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomViewCell), typeof(JalbeRa.Droid.Renderers.CustomViewCellRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomViewCellRenderer : ViewCellRenderer
    {
        #region Readonly Variable
        /// <summary>
        /// Last native view returned by GetCellCore; the property handler and both updates act on
        /// this view.
        /// </summary>
        private View _view;
        #endregion

        #region Services
        private static IExceptionHandlingService _exceptionHandlingService =>
            DependencyService.Get<IExceptionHandlingService>();
        #endregion

        #region Constructor
        public CustomViewCellRenderer() : base()
        {
        }
        #endregion

        #region Utility Methods
        protected void HandleException(Action action) =>
            _exceptionHandlingService.Handle(() => action.Invoke());
        #endregion

        #region Overrides
        protected override View GetCellCore(Cell item, View convertView, ViewGroup parent, Context context)
        {
            // The casts below require the cell to be a CustomViewCell and throw
            // InvalidCastException for any other cell type.
            _view = base.GetCellCore(item, convertView, parent, context);

            if (_view is not null)
            {
                UpdateBackground((CustomViewCell)item);
                UpdateAccessibility((CustomViewCell)item);
            }

            return _view;
        }

        protected override void OnCellPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Changes from other cell types, or changes that arrive before any view exists, are
            // ignored.
            if (sender is CustomViewCell customViewCell && _view is not null)
                switch (args.PropertyName)
                {
                    case nameof(CustomViewCell.Android_HighlightColor):
                    case nameof(CustomViewCell.BackgroundPressedColor):
                    case nameof(CustomViewCell.BackgroundColor):
                        UpdateBackground(customViewCell);
                        break;
                    case nameof(CustomViewCell.AutomationId):
                        UpdateAccessibility(customViewCell);
                        break;
                }
        }
        #endregion

        #region Methods
        private void UpdateBackground(CustomViewCell customViewCell) =>
            HandleException(() =>
            {
                // A zero Handle means the Java-side view is gone, so drawing is skipped rather
                // than calling into a released object.
                if (customViewCell is null || _view is null || _view.Handle == IntPtr.Zero)
                    return;

                var backgroundDrawable = new GradientDrawable();

                // The pressed colour is keyed on enabled plus pressed and the plain colour on
                // enabled alone, so an enabled cell shows BackgroundPressedColor while held and
                // BackgroundColor otherwise; 2 matches the entry count.
                backgroundDrawable.SetColor(new ColorStateListBuilder(2)
                {
                    [new[] { global::Android.Resource.Attribute.StateEnabled, global::Android.Resource.Attribute.StatePressed }] = customViewCell.BackgroundPressedColor,
                    [new[] { global::Android.Resource.Attribute.StateEnabled }] = customViewCell.BackgroundColor
                });

                // A transparent highlight means no ripple, and the plain state-list background is
                // used as it is.
                if (customViewCell.Android_HighlightColor != Color.Transparent)
                {
                    // The mask only limits where the ripple draws; an opaque white fill lets the
                    // ripple cover the whole cell.
                    var maskDrawable = new GradientDrawable();

                    maskDrawable.SetColor(Color.White.ToAndroid());

                    // The ripple draws in Android_HighlightColor for enabled cells, on top of the
                    // state-list background passed as its content.
                    var rippleDrawable = new RippleDrawable(new ColorStateListBuilder(1)
                    {
                        [new[] { global::Android.Resource.Attribute.StateEnabled }] = customViewCell.Android_HighlightColor
                    }, backgroundDrawable, maskDrawable);

                    _view.SetBackground(rippleDrawable);
                }
                else
                {
                    _view.SetBackground(backgroundDrawable);
                }
            });

        protected void UpdateAccessibility(CustomViewCell customViewCell) =>
            HandleException(() =>
            {
                _view.SetContentDescription(customViewCell, JalbeRa.Extensions.ElementExtensions.GetAccessibilityValue(customViewCell));
            });
        #endregion
    }
}
