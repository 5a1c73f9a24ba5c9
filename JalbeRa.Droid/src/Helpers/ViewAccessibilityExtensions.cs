using Android.Widget;
using Xamarin.Forms;

namespace JalbeRa.Droid.Helpers
{
    /// <summary>
    /// Puts an element's accessibility text on its native view: as the content description, or as
    /// the hint of a text field (a description would hide the field's text from a screen reader).
    /// </summary>
    public static class ViewAccessibilityExtensions
    {
        public static void SetContentDescription(this Android.Views.View view, Element element, string value)
        {
            if (view == null || element == null)
                return;

            view.ContentDescription = value;
        }

        public static void SetHint(this EditText editText, Element element, string value)
        {
            if (editText == null || element == null)
                return;

            editText.Hint = value;
        }
    }
}
