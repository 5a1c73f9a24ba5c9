// Stands in for Mono.Android's Android.Widget / Android.Text / Android.Webkit / Android.Net.Http: text views,
// edit texts, buttons, image views, lists, progress bars, seek bars, switches, search views, layouts and
// the web view with its clients; each keeps what is set on it.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Text
{
    public class Layout : Java.Lang.Object
    {
        readonly Android.Widget.TextView _view;

        internal Layout(Android.Widget.TextView view) => _view = view;

        public int Width => Math.Max(0, _view.Width - _view.PaddingLeft - _view.PaddingRight);
    }

    public class TextPaint : Paint { }
}

namespace Android.Text.Method
{
    public interface ITransformationMethod
    {
        Java.Lang.ICharSequence GetTransformationFormatted(Java.Lang.ICharSequence source, View view);
    }

    public interface IMovementMethod { }

    public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new ScrollingMovementMethod();
    }
}

namespace Android.Widget
{
    using Android.Text;
    using Android.Text.Method;

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }

        protected FrameLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
    }

    public class TextView : View
    {
        Drawable[] _compoundDrawables = new Drawable[4];

        /// <summary>
        /// The stub makes the Layout here and never replaces it, so it exists before any measuring;
        /// Android's TextView has no layout, and returns null, until it is laid out.
        /// </summary>
        public TextView(Context context) : base(context) => Layout = new Layout(this);

        public string Text { get; set; }

        public Java.Lang.ICharSequence TextFormatted
        {
            get => Text == null ? null : new Java.Lang.String(Text);
            // Only the plain string is kept, so spans and styling on the given text are lost and
            // the getter returns a new unstyled string; Android's TextView keeps the spanned text.
            set => Text = value?.ToString();
        }

        public string Hint { get; set; }

        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;

        public ITransformationMethod TransformationMethod { get; set; }

        public IMovementMethod MovementMethod { get; set; }

        public TextPaint Paint { get; } = new TextPaint();

        public Layout Layout { get; }

        /// <summary>
        /// The stub uses a fixed factor of the text size, rounded: a size of 20 px gives 23.4, so
        /// 23. Android takes the line height from the font's metrics and line spacing.
        /// </summary>
        public int LineHeight => (int)Math.Round(Paint.TextSize * 1.17);

        /// <summary>Text size in pixels.</summary>
        public float TextSize => Paint.TextSize;

        public void SetTextSize(Android.Util.ComplexUnitType unit, float size)
        {
            var metrics = Resources.DisplayMetrics;
            // Every unit other than Px and Sp, including points, inches and millimetres, is scaled
            // by Density as if it were dp; Android converts each unit by its own rule.
            Paint.TextSize = unit == Android.Util.ComplexUnitType.Px ? size : size * (unit == Android.Util.ComplexUnitType.Sp ? metrics.ScaledDensity : metrics.Density);
        }

        public PaintFlags PaintFlags { get; set; } = PaintFlags.AntiAlias;

        public ColorStateList TextColors { get; private set; }

        public ColorStateList HintTextColors { get; private set; }

        public void SetTextColor(ColorStateList colors) => TextColors = colors;

        public void SetTextColor(Color color) => TextColors = new ColorStateList(new[] { new int[0] }, new[] { (int)color });

        public void SetHintTextColor(ColorStateList colors) => HintTextColors = colors;

        public void SetHintTextColor(Color color) => HintTextColors = new ColorStateList(new[] { new int[0] }, new[] { (int)color });

        public int CompoundDrawablePadding { get; set; }

        public ColorStateList CompoundDrawableTintList { get; set; }

        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(Drawable start, Drawable top, Drawable end, Drawable bottom)
        {
            _compoundDrawables = new[] { start, top, end, bottom };
            // A drawable that reports an intrinsic size of -1, meaning it has none, gets bounds of
            // 0 here; Android sets the bounds to the intrinsic size as reported.
            foreach (var d in _compoundDrawables)
                d?.SetBounds(0, 0, Math.Max(0, d.IntrinsicWidth), Math.Max(0, d.IntrinsicHeight));
        }

        public Drawable[] GetCompoundDrawablesRelative() => (Drawable[])_compoundDrawables.Clone();

        public float ShadowRadius { get; private set; }
        public float ShadowDx { get; private set; }
        public float ShadowDy { get; private set; }
        public int ShadowColor { get; private set; }

        public void SetShadowLayer(float radius, float dx, float dy, Color color)
        {
            ShadowRadius = radius; ShadowDx = dx; ShadowDy = dy; ShadowColor = color;
        }

        public int MinHeight { get; private set; }
        public int MinWidth { get; private set; }

        public void SetMinHeight(int minPixels) => MinHeight = minPixels;

        public void SetMinWidth(int minPixels) => MinWidth = minPixels;
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class CompoundButton : Button
    {
        public CompoundButton(Context context) : base(context) { }

        public bool Checked { get; set; }

        public override int[] GetDrawableState()
        {
            var states = base.GetDrawableState();
            if (!Checked) return states;
            Array.Resize(ref states, states.Length + 1);
            states[states.Length - 1] = Android.Resource.Attribute.StateChecked;
            return states;
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }

        public Drawable ThumbDrawable { get; set; } = new GradientDrawable();

        public ColorStateList TrackTintList { get; set; }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public ScaleType ImageScaleType { get; private set; } = ScaleType.FitCenter;

        public Drawable Drawable { get; private set; }

        public ColorFilter ColorFilter { get; private set; }

        public void SetScaleType(ScaleType scaleType) => ImageScaleType = scaleType;

        public void SetImageBitmap(Bitmap bitmap) => Drawable = bitmap == null ? null : new BitmapDrawable(Resources, bitmap);

        public void SetColorFilter(ColorFilter cf) => ColorFilter = cf;

        public void SetColorFilter(Color color) => ColorFilter = new PorterDuffColorFilter(color, PorterDuff.Mode.SrcAtop);

        public enum ScaleType { Matrix, FitXy, FitStart, FitCenter, FitEnd, Center, CenterCrop, CenterInside }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
    }

    public class ListView : ViewGroup
    {
        public ListView(Context context) : base(context) { }

        public Drawable Selector { get; set; }

        public Drawable Divider { get; set; } = new ColorDrawable(new Color(unchecked((int)0x1F000000)));

        public int DividerHeight { get; set; } = 1;

        public int TopEdgeEffectColor { get; private set; }

        public int BottomEdgeEffectColor { get; private set; }

        public void SetTopEdgeEffectColor(int color) => TopEdgeEffectColor = color;

        public void SetBottomEdgeEffectColor(int color) => BottomEdgeEffectColor = color;
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }

        public ColorStateList ProgressTintList { get; set; }

        public ColorStateList ProgressBackgroundTintList { get; set; }

        public PorterDuff.Mode? ProgressTintMode { get; set; }

        public PorterDuff.Mode? ProgressBackgroundTintMode { get; set; }
    }

    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context) { }

        public Drawable Thumb { get; private set; }

        public void SetThumb(Drawable thumb) => Thumb = thumb;

        public ColorStateList ThumbTintList { get; set; }

        public PorterDuff.Mode? ThumbTintMode { get; set; }
    }

    /// <summary>A search field with its query text, close and search-icon children under the platform ids.</summary>
    public class SearchView : LinearLayout
    {
        public SearchView(Context context) : base(context)
        {
            var ids = Context.Resources;
            AddView(new EditText(context) { Id = ids.GetIdentifier("android:id/search_src_text", null, null) });
            AddView(new ImageView(context) { Id = ids.GetIdentifier("android:id/search_close_btn", null, null) });
            AddView(new ImageView(context) { Id = ids.GetIdentifier("android:id/search_mag_icon", null, null) });
        }
    }
}

namespace Android.Net.Http
{
    public class SslError : Java.Lang.Object { }
}

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebView : Android.Widget.FrameLayout
    {
        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();

        public WebChromeClient WebChromeClient { get; private set; }

        public WebViewClient WebViewClient { get; private set; }

        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;

        /// <summary>The stand-in loads no pages, so there is no history to go through.</summary>
        public bool CanGoBack() => false;

        public bool CanGoForward() => false;
    }

    public static class GeolocationPermissions
    {
        public interface ICallback
        {
            void Invoke(string origin, bool allow, bool retain);
        }
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public virtual void OnGeolocationPermissionsShowPrompt(string origin, GeolocationPermissions.ICallback callback) { }
    }

    public class SslErrorHandler : Java.Lang.Object
    {
        public bool Cancelled { get; private set; }

        public void Cancel() => Cancelled = true;
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }

        public virtual void OnPageFinished(WebView view, string url) { }

        /// <summary>As on a device: the default refuses the page.</summary>
        public virtual void OnReceivedSslError(WebView view, SslErrorHandler handler, Android.Net.Http.SslError error) => handler.Cancel();
    }
}
