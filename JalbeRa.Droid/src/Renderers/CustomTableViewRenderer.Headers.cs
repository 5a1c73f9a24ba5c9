using System.Collections.Generic;
using System.Linq;

using Android.Util;
using Android.Views;
using Android.Widget;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using View = Android.Views.View;

namespace JalbeRa.Droid.Renderers
{
    public partial class CustomTableViewRenderer
    {
        protected partial class CustomHeaderTableViewModelRenderer
        {
            #region Header Styling
            /// <summary>
            /// A header row holds the header cell and, as its last child, the divider line drawn
            /// below it. Color.Default keeps the platform's divider colour.
            /// </summary>
            private void UpdateHeaderDividerColor(List<View> headerViews)
            {
                if (_customTableView.HeaderDividerColor == Color.Default)
                    return;

                foreach (var row in headerViews.OfType<ViewGroup>())
                    row.GetChildAt(row.ChildCount - 1)?.SetBackgroundColor(_customTableView.HeaderDividerColor.ToAndroid());
            }

            /// <summary>
            /// Applies HeaderFontSize (in sp) and HeaderTextColor to every text of the header
            /// cells; Color.Default keeps the platform's text colour.
            /// </summary>
            private void UpdateHeaderTextStyle(List<View> headerViews)
            {
                foreach (var textView in headerViews.SelectMany(FindTextViews))
                {
                    textView.SetTextSize(ComplexUnitType.Sp, (float)_customTableView.HeaderFontSize);

                    if (_customTableView.HeaderTextColor != Color.Default)
                        textView.SetTextColor(_customTableView.HeaderTextColor.ToAndroid());
                }
            }

            private void UpdateHeaderVisibility(List<View> headerViews)
            {
                foreach (var view in headerViews)
                    view.Visibility = _customTableView.ShowSectionHeaders ? ViewStates.Visible : ViewStates.Gone;
            }

            private static IEnumerable<TextView> FindTextViews(View view)
            {
                if (view is TextView textView)
                    return new[] { textView };

                if (view is ViewGroup group)
                    return Enumerable.Range(0, group.ChildCount).SelectMany(i => FindTextViews(group.GetChildAt(i)));

                return Enumerable.Empty<TextView>();
            }
            #endregion
        }
    }
}
