// Stands in for the AndroidX libraries bound for Xamarin.Android (AppCompat widgets, Toolbar, CardView,
// NestedScrollView, ViewCompat, TextViewCompat) as the renderers use them.
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
    /// <summary>
    /// Setting SupportCompoundDrawablesTintList here only stores the list, whereas AppCompat's
    /// button also tints its compound drawables with it.
    /// </summary>
    public class AppCompatButton : Button
    {
        public AppCompatButton(Context context) : base(context) { }

        public ColorStateList SupportCompoundDrawablesTintList { get; set; }
    }

    public class AppCompatImageButton : ImageButton
    {
        public AppCompatImageButton(Context context) : base(context) { }
    }

    /// <summary>
    /// Setting SupportButtonTintList only stores the list, whereas AppCompat's check box also tints
    /// its button drawable with it.
    /// </summary>
    public class AppCompatCheckBox : CheckBox
    {
        public AppCompatCheckBox(Context context) : base(context) { }

        public ColorStateList SupportButtonTintList { get; set; }
    }

    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }

        public Drawable OverflowIcon { get; set; } = new GradientDrawable();
    }
}

namespace AndroidX.CardView.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
    }
}

namespace AndroidX.Core.Widget
{
    public class NestedScrollView : FrameLayout
    {
        public NestedScrollView(Context context) : base(context) { }
    }

    public static class TextViewCompat
    {
        public static Drawable[] GetCompoundDrawablesRelative(TextView textView) => textView.GetCompoundDrawablesRelative();
    }
}

namespace AndroidX.Core.View
{
    public static class ViewCompat
    {
        public const int LayoutDirectionRtl = 1;

        public static int GetPaddingStart(Android.Views.View view) => view.LayoutDirection == Android.Views.LayoutDirection.Rtl ? view.PaddingRight : view.PaddingLeft;

        public static int GetPaddingEnd(Android.Views.View view) => view.LayoutDirection == Android.Views.LayoutDirection.Rtl ? view.PaddingLeft : view.PaddingRight;

        public static int GetLayoutDirection(Android.Views.View view) => (int)view.LayoutDirection;
    }
}

namespace AndroidX.Core.Content
{
    public static partial class ContextCompat { }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity { }
}
