/*
 * Renders CustomTableView as an Android ListView with controllable scroll bars, divider and
 * accessibility text, and plugs in a nested model renderer that styles the section header rows.
 * The outer renderer applies all settings on attach and re-applies single settings on property
 * changes. The nested renderer subscribes to the table's PropertyChanged in its constructor and
 * unsubscribes when disposed. It collects header row views as GetView hands them out, styles each
 * new one at once, and restyles the whole collected set when header text, divider colour or
 * visibility properties change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using ColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;
using ElementExtensions = JalbeRa.Extensions.ElementExtensions;
using ListView = Android.Widget.ListView;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomTableView), typeof(JalbeRa.Droid.Renderers.CustomTableViewRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public partial class CustomTableViewRenderer : TableViewRenderer
    {
        /// <summary>
        /// Cast view of the base element, which is null when a plain TableView is attached; this is
        /// why OnElementChanged returns early for those.
        /// </summary>
        protected CustomTableView Element =>
            base.Element as CustomTableView;

        #region Constructor
        public CustomTableViewRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Utility Methods
        protected void HandleException(Action action) =>
            RendererHelper.HandleException<TableViewRenderer, TableView, ListView>(this, action);
        #endregion

        #region Overrides
        protected override void OnElementChanged(ElementChangedEventArgs<TableView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is not CustomTableView)
                return;

            UpdateHorizontalScrollBarEnabled();
            UpdateVerticalScrollBarEnabled();
            UpdateDivider();
            UpdateAccessibility();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(CustomTableView.HorizontalScrollBarEnabled):
                    UpdateHorizontalScrollBarEnabled();
                    break;
                case nameof(CustomTableView.VerticalScrollBarEnabled):
                    UpdateVerticalScrollBarEnabled();
                    break;
                case nameof(CustomTableView.DividerHeight):
                case nameof(CustomTableView.DividerColor):
                    UpdateDivider();
                    break;
                case nameof(CustomTableView.AutomationId):
                    UpdateAccessibility();
                    break;
            }
        }
        #endregion

        #region Methods
        protected void UpdateHorizontalScrollBarEnabled() =>
            HandleException(() => Control.HorizontalScrollBarEnabled = Element.HorizontalScrollBarEnabled);

        protected void UpdateVerticalScrollBarEnabled() =>
            HandleException(() => Control.VerticalScrollBarEnabled = Element.VerticalScrollBarEnabled);

        protected void UpdateDivider() =>
            HandleException(() =>
            {
                // A height of 0 hides the divider by setting its height to 0 and tinting the
                // existing drawable transparent. Any other value installs a solid colour drawable
                // and sets the height afterwards, because assigning a ListView divider resets the
                // divider height to the drawable's own height.
                if (Element.DividerHeight == 0)
                {
                    Control.DividerHeight = 0;
                    Control.Divider.SetTint(Color.Transparent.ToAndroid());
                }
                else
                {
                    Control.Divider = new ColorDrawable(Element.DividerColor.ToAndroid());
                    Control.DividerHeight = Element.DividerHeight;
                }
            });

        /// <summary>
        /// Supplies the nested header-aware model renderer in place of the default one, so every
        /// row view passes through its GetView.
        /// </summary>
        protected override TableViewModelRenderer GetModelRenderer(ListView listView, TableView view) =>
            new CustomHeaderTableViewModelRenderer(Context, listView, view);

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

        #region Protected Class
        protected partial class CustomHeaderTableViewModelRenderer : TableViewModelRenderer
        {
            #region Readonly Variable
            /// <summary>
            /// Kept so that the PropertyChanged subscription made in the constructor can be removed
            /// in Dispose.
            /// </summary>
            private readonly CustomTableView _customTableView;
            /// <summary>
            /// Header row views collected from GetView; every property change restyles all views in
            /// this list.
            /// </summary>
            private readonly List<View> _headerViews = new List<View>();
            #endregion

            #region Services
            private static IReportingErrorService _trackErrorService =>
                DependencyService.Get<IReportingErrorService>();
            #endregion

            #region Constructor
            public CustomHeaderTableViewModelRenderer(Context context, ListView listView, TableView view) : base(context, listView, view)
            {
                // The cast yields null for a plain TableView, so the subscription below requires a
                // CustomTableView.
                _customTableView = view as CustomTableView;

                _customTableView.PropertyChanged += OnPropertyChanged;
            }
            #endregion

            #region Overrides
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var view = base.GetView(position, convertView, parent);

                try
                {
                    // A row counts as a header only when its cell's type is exactly TextCell;
                    // subclasses of TextCell do not match.
                    if (GetCellForPosition(position).GetType() == typeof(TextCell))
                    {
                        // The view is stored before styling so that later property changes reach
                        // it too.
                        _headerViews.Add(view);

                        // The styling helpers take a list, so the new view is wrapped on its own
                        // to style just this view instead of every stored header.
                        var viewList = new List<View>
                        {
                            view
                        };

                        UpdateHeaderDividerColor(viewList);
                        UpdateHeaderTextStyle(viewList);
                        UpdateHeaderVisibility(viewList);
                    }
                }
                catch (Exception ex)
                {
                    // An error while styling is reported without awaiting, and the view is still
                    // returned, so the list keeps rendering.
                    _ = _trackErrorService.ReportAsync(ex);
                }

                return view;
            }

            protected override void Dispose(bool disposing)
            {
                try
                {
                    // Unsubscribing stops the table's events from calling into a disposed
                    // renderer; base.Dispose still runs if this step throws.
                    if (disposing && _customTableView is not null)
                        _customTableView.PropertyChanged -= OnPropertyChanged;
                }
                catch (Exception ex)
                {
                    _ = _trackErrorService.ReportAsync(ex);
                }

                base.Dispose(disposing);
            }

            private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                switch (e.PropertyName)
                {
                    case nameof(CustomTableView.HeaderTextColor):
                    case nameof(CustomTableView.HeaderFontSize):
                        UpdateHeaderTextStyle(_headerViews);
                        break;
                    case nameof(CustomTableView.HeaderDividerColor):
                        UpdateHeaderDividerColor(_headerViews);
                        break;
                    case nameof(CustomTableView.ShowSectionHeaders):
                        UpdateHeaderVisibility(_headerViews);
                        break;
                }
            }
            #endregion
        }
        #endregion
    }
}
