// Stands in for Mono.Android's Android.Views (+ .Accessibility): views that keep what is set on them
// (padding, background, state, description, outline, system UI flags), view groups, the window with its
// attributes/flags/bar colours/insets controller, the window manager's display, and input enums.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android
{
    public static class Resource
    {
        public static class Attribute
        {
            public const int StateFocused = 16842908;
            public const int StateEnabled = 16842910;
            public const int StateChecked = 16842912;
            public const int StatePressed = 16842919;
            public const int StateHovered = 16843623;
        }
    }
}

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0, CenterHorizontal = 1, Left = 3, Right = 5, CenterVertical = 16, Center = 17, Top = 48,
        Bottom = 80, FillVertical = 112, Fill = 119, Start = 0x800003, End = 0x800005
    }

    public enum OverScrollMode { Always = 0, IfContentScrolls = 1, Never = 2 }

    public enum ScrollbarStyles { InsideOverlay = 0, InsideInset = 0x1000000, OutsideOverlay = 0x2000000, OutsideInset = 0x3000000 }

    [Flags]
    public enum StatusBarVisibility { Visible = 0, Hidden = 4 }

    [Flags]
    public enum SystemUiFlags { Visible = 0, LightNavigationBar = 0x10, LightStatusBar = 0x2000 }

    [Flags]
    public enum SoftInput { AdjustUnspecified = 0, AdjustResize = 0x10, AdjustPan = 0x20, AdjustNothing = 0x30 }

    [Flags]
    public enum WindowManagerFlags
    {
        Fullscreen = 0x400, TranslucentStatus = 0x04000000, TranslucentNavigation = 0x08000000,
        DrawsSystemBarBackgrounds = unchecked((int)0x80000000)
    }

    [Flags]
    public enum WindowInsetsControllerAppearance { LightStatusBars = 8, LightNavigationBars = 16 }

    [Flags]
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Mask = 255 }

    public enum Keycode { Home = 3, Back = 4, Menu = 82 }

    public enum LayoutDirection { Ltr = 0, Rtl = 1 }

    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public sealed class MotionEvent : Java.Lang.Object
    {
        public MotionEvent(MotionEventActions action) => Action = action;

        public MotionEventActions Action { get; }

        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;
    }

    public interface IViewParent
    {
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    public abstract class ViewOutlineProvider : Java.Lang.Object
    {
        public abstract void GetOutline(View view, Outline outline);
    }

    public class View : Java.Lang.Object
    {
        readonly Context _context;
        Drawable _background;

        public View(Context context) => _context = context;

        protected View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context => _context ?? Android.App.Application.Context;

        public Resources Resources => Context.Resources;

        /// <summary>
        /// Starts at 0, whereas an Android view starts with NO_ID (-1), so here FindViewById(0)
        /// matches any view whose id was never set.
        /// </summary>
        public int Id { get; set; }

        public IViewParent Parent { get; internal set; }

        public View RootView => Parent is View parent ? parent.RootView : this;

        #region Layout
        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
        public int Width => Right - Left;
        public int Height => Bottom - Top;
        /// <summary>
        /// Equals the laid-out width; on Android the measured size comes from Measure and can
        /// differ from the size Layout later assigns.
        /// </summary>
        public int MeasuredWidth => Width;
        public int MeasuredHeight => Height;
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public int MinimumWidth { get; private set; }
        public int MinimumHeight { get; private set; }
        public LayoutDirection LayoutDirection { get; set; }

        public void Layout(int l, int t, int r, int b)
        {
            bool changed = l != Left || t != Top || r != Right || b != Bottom;
            Left = l; Top = t; Right = r; Bottom = b;
            OnLayout(changed, l, t, r, b);
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }

        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom;
        }

        public void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;

        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;
        #endregion

        #region Background and drawing
        public Drawable Background
        {
            get => _background;
            set => _background = value;
        }

        public void SetBackground(Drawable background) => _background = background;

        [Obsolete("deprecated")]
        public void SetBackgroundDrawable(Drawable background) => _background = background;

        /// <summary>
        /// Always replaces the background with a new ColorDrawable; Android instead recolours the
        /// background in place when it already is a ColorDrawable.
        /// </summary>
        public virtual void SetBackgroundColor(Color color) => _background = new ColorDrawable(color);

        /// <summary>
        /// Draws only the background, which itself draws nothing; Android's View.Draw also draws
        /// the content, children, scrollbars and foreground.
        /// </summary>
        public virtual void Draw(Canvas canvas) => _background?.Draw(canvas);

        public virtual float Elevation { get; set; }

        public ViewOutlineProvider OutlineProvider { get; set; }

        public bool ClipToOutline { get; private set; }

        public void SetClipToOutline(bool clipToOutline) => ClipToOutline = clipToOutline;

        public int OutlineAmbientShadowColor { get; private set; }

        public int OutlineSpotShadowColor { get; private set; }

        public void SetOutlineAmbientShadowColor(int color) => OutlineAmbientShadowColor = color;

        public void SetOutlineSpotShadowColor(int color) => OutlineSpotShadowColor = color;
        #endregion

        #region State
        public ViewStates Visibility { get; set; }

        public virtual bool Enabled { get; set; } = true;
        public bool Pressed { get; set; }
        public bool Focused { get; set; }
        public bool Hovered { get; set; }

        /// <summary>The state attributes (Android.Resource.Attribute.State*) that hold now.</summary>
        public virtual int[] GetDrawableState()
        {
            // Reports just these four states; Android's drawable state also carries others such as
            // window focus, selection and activation.
            var states = new List<int>();
            if (Enabled) states.Add(Android.Resource.Attribute.StateEnabled);
            if (Pressed) states.Add(Android.Resource.Attribute.StatePressed);
            if (Focused) states.Add(Android.Resource.Attribute.StateFocused);
            if (Hovered) states.Add(Android.Resource.Attribute.StateHovered);
            return states.ToArray();
        }
        #endregion

        #region Accessibility, touch, scrolling, system UI
        public string ContentDescription { get; set; }

        public IOnTouchListener TouchListener { get; private set; }

        public void SetOnTouchListener(IOnTouchListener listener) => TouchListener = listener;

        public OverScrollMode OverScrollMode { get; set; }

        public ScrollbarStyles ScrollBarStyle { get; set; }

        public bool VerticalScrollBarEnabled { get; set; }

        public bool HorizontalScrollBarEnabled { get; set; }

        public bool ScrollbarsInitialized { get; private set; }

        protected void InitializeScrollbars(TypedArray a) => ScrollbarsInitialized = true;

        [Obsolete("deprecated")]
        public StatusBarVisibility SystemUiVisibility { get; set; }

        public int InsetsRequests { get; private set; }

        public void RequestApplyInsets() => InsetsRequests++;
        #endregion

        public View FindViewById(int id)
        {
            if (Id == id) return this;
            if (this is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    if (group.GetChildAt(i).FindViewById(id) is View found)
                        return found;
            return null;
        }

        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        public interface IOnTouchListener
        {
            bool OnTouch(View v, MotionEvent e);
        }
    }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        protected ViewGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<ChildViewAddedEventArgs> ChildViewAdded;

        public int ChildCount => _children.Count;

        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

        public virtual void AddView(View child)
        {
            // Accepts a child that already has a parent, or is already in this group, and adds it
            // again; Android throws IllegalStateException until the child is removed from its old
            // parent.
            _children.Add(child);
            child.Parent = this;
            ChildViewAdded?.Invoke(this, new ChildViewAddedEventArgs(this, child));
        }

        public virtual void RemoveView(View child)
        {
            if (_children.Remove(child)) child.Parent = null;
        }

        public bool DisallowInterceptTouchEvent { get; private set; }

        /// <summary>
        /// Only records the request; Android's ViewGroup also passes it up to its own parent.
        /// </summary>
        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept) => DisallowInterceptTouchEvent = disallowIntercept;

        public virtual void ChildDrawableStateChanged(View child) { }

        public class ChildViewAddedEventArgs : EventArgs
        {
            public ChildViewAddedEventArgs(View parent, View child)
            {
                Parent = parent;
                Child = child;
            }

            public View Parent { get; }

            public View Child { get; }
        }
    }

    public class WindowManagerLayoutParams : Java.Lang.Object
    {
        /// <summary>-1: follow the system brightness; 0..1 overrides it for this window.</summary>
        public float ScreenBrightness { get; set; } = -1f;

        public WindowManagerFlags Flags { get; set; }

        public SoftInput SoftInputMode { get; set; }
    }

    public interface IWindowInsetsController
    {
        void SetSystemBarsAppearance(int appearance, int mask);

        void Hide(int types);
    }

    public sealed class WindowInsetsController : Java.Lang.Object, IWindowInsetsController
    {
        public int SystemBarsAppearance { get; private set; }

        /// <summary>System bar types (WindowInsets.Type) currently hidden.</summary>
        public int HiddenTypes { get; private set; }

        public void SetSystemBarsAppearance(int appearance, int mask) => SystemBarsAppearance = (SystemBarsAppearance & ~mask) | (appearance & mask);

        public void Hide(int types) => HiddenTypes |= types;
    }

    public sealed class WindowInsets : Java.Lang.Object
    {
        public static class Type
        {
            public static int NavigationBars() => 2;
        }
    }

    public class Window : Java.Lang.Object
    {
        WindowManagerLayoutParams _attributes = new WindowManagerLayoutParams();

        public Window(Context context)
        {
            Context = context;
            DecorView = new ViewGroup(context);
        }

        public Context Context { get; }

        public View DecorView { get; }

        public IWindowInsetsController InsetsController { get; } = new WindowInsetsController();

        public WindowManagerLayoutParams Attributes
        {
            get => _attributes;
            // Keeps the given object itself, so later changes to it reach the window; Android's
            // Window copies the values into its own attributes.
            set => _attributes = value ?? throw new ArgumentNullException(nameof(value));
        }

        public Color StatusBarColor { get; private set; }

        public Color NavigationBarColor { get; private set; }

        public void SetStatusBarColor(Color color) => StatusBarColor = color;

        public void SetNavigationBarColor(Color color) => NavigationBarColor = color;

        public void AddFlags(WindowManagerFlags flags) => _attributes.Flags |= flags;

        public void ClearFlags(WindowManagerFlags flags) => _attributes.Flags &= ~flags;

        public void SetSoftInputMode(SoftInput mode) => _attributes.SoftInputMode = mode;

        /// <summary>The window background is drawn by the decor view.</summary>
        public void SetBackgroundDrawable(Drawable drawable) => DecorView.SetBackground(drawable);
    }

    public class Display : Java.Lang.Object
    {
        public void GetRealMetrics(DisplayMetrics outMetrics) => Resources.System.DisplayMetrics.CopyTo(outMetrics);
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    public sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        internal static WindowManager Device { get; } = new WindowManager();

        public Display DefaultDisplay { get; } = new Display();
    }

    public class KeyCharacterMap : Java.Lang.Object
    {
        /// <summary>Hardware keys the device has (a current phone: none).</summary>
        public static ISet<Keycode> HardwareKeys { get; } = new HashSet<Keycode>();

        public static bool[] DeviceHasKeys(Keycode[] keyCodes) => Array.ConvertAll(keyCodes, HardwareKeys.Contains);
    }
}

namespace Android.Views.Accessibility
{
    public sealed class AccessibilityManager : Java.Lang.Object
    {
        internal static AccessibilityManager Device { get; } = new AccessibilityManager();

        /// <summary>True while a screen reader (TalkBack) explores by touch; a test may switch it on.</summary>
        public bool IsTouchExplorationEnabled { get; set; }
    }
}

namespace Android.Views.InputMethods
{
    // No member is called: JalbeRa.Droid's CustomEditorRenderer imports this namespace, which exists only while it holds a type.
    public enum ImeAction { }
}
