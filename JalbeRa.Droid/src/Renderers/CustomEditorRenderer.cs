/*
 * Renders CustomEditor on Android by restyling the edit text that the base EditorRenderer creates.
 * Property-change notifications from the element are routed by name to updates for padding, hint
 * and text colors, accessibility text, or the background drawable. The background depends on
 * Variant: an outlined rounded rectangle with a stroke, or a filled rectangle whose bottom border
 * is painted by a gradient shader. Color state lists are built anew from the element's current
 * properties each time they are read. Most updates run their Control and Element work inside
 * HandleException, which hands the action to RendererHelper.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using Android.Views.InputMethods;
using Android.Text.Method;
using Android.Widget;
using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using JalbeRa.Droid.Renderers;
using JalbeRa.Extensions;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using A = Android;
using Color = Xamarin.Forms.Color;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(CustomEditor), typeof(CustomEditorRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomEditorRenderer : EditorRenderer
    {
        #region Protected Properties
        /// <summary>
        /// Hides the base Element behind a cast to CustomEditor. It yields null when the attached
        /// element is an Editor of another type, and every update method reads its properties
        /// through it.
        /// </summary>
        protected CustomEditor Element => base.Element as CustomEditor;
        #endregion

        #region Protected Methods
        /// <summary>
        /// Passes a renderer action to RendererHelper.HandleException, typed with this renderer,
        /// Editor and FormsEditText. The update methods put their Control and Element access inside
        /// this wrapper.
        /// </summary>
        protected void HandleException(Action action)
        {
            RendererHelper.HandleException<CustomEditorRenderer, Editor, FormsEditText>(this, action);
        }

        #endregion


        #region Constructors
        public CustomEditorRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Overrides

        /// <summary>
        /// The base call runs first so that the native control exists before accessibility is
        /// applied. When the element is being detached (NewElement is null), nothing more is done.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
                UpdateAccessibility();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Several properties share one update. IsFocused is among the background triggers
            // because the filled variant fixes its colors when its drawable is built, so a focus
            // change needs a new drawable.
            switch (e.PropertyName)
            {
                case nameof(Element.Padding):
                    UpdatePadding();
                    break;
                case nameof(Element.PlaceholderColor):
                case nameof(Element.PlaceholderDisabledColor):
                    UpdatePlaceholderColor();
                    break;
                case nameof(Element.TextColor):
                case nameof(Element.TextDisabledColor):
                    UpdateTextColor();
                    break;
                case nameof(Element.Android_BorderFocusedPressedColor):
                case nameof(Element.Android_BorderPressedColor):
                case nameof(Element.BackgroundColor):
                case nameof(Element.BackgroundDisabledColor):
                case nameof(Element.BackgroundFocusedColor):
                case nameof(Element.BorderColor):
                case nameof(Element.BorderDisabledColor):
                case nameof(Element.BorderFocusedColor):
                case nameof(Element.BorderWidth):
                case nameof(Element.CornerRadius):
                case nameof(Element.Height):
                case nameof(Element.IsBorderVisible):
                case nameof(Element.IsFocused):
                case nameof(Element.Variant):
                    UpdateBackgroundAndBorderColor();
                    break;
                case nameof(Element.AutomationId):
                    UpdateAccessibility();
                    break;
            }
        }
        #endregion

        #region Renderer Methods

        /// <summary>
        /// Pins the text to the top of the multi-line box.
        /// </summary>
        protected void UpdateGravity()
        {
            HandleException(() =>
            {
                Control.Gravity = GravityFlags.Top;
            });
        }

        /// <summary>
        /// Makes the editor scroll its own text. A scrolling movement method moves the content,
        /// scroll bars are drawn inside the padding, and DroidTouchListener keeps parent views from
        /// taking the drag gesture.
        /// </summary>
        protected void UpdateScrolling()
        {
            HandleException(() =>
            {
                Control.OverScrollMode = OverScrollMode.Always;
                Control.ScrollBarStyle = ScrollbarStyles.InsideInset;
                Control.SetOnTouchListener(new DroidTouchListener());
                Control.VerticalScrollBarEnabled = true;
                Control.MovementMethod = ScrollingMovementMethod.Instance;
                Control.ScrollBarStyle = ScrollbarStyles.InsideInset;
                // An empty attribute array is requested only to obtain a TypedArray for
                // InitializeScrollbars. Android requires a TypedArray to be recycled once it is no
                // longer read, which is why Recycle follows.
                TypedArray a = Control.Context.Theme.ObtainStyledAttributes(new int[] { });
                InitializeScrollbars(a);
                a.Recycle();
            });
        }

        /// <summary>
        /// The element gives padding in device-independent units, so each side is converted with
        /// RendererHelper.DpToPixels before it reaches the native view.
        /// </summary>
        protected void UpdatePadding()
        {
            HandleException(() =>
            {
                Control.SetPadding(
                   left: RendererHelper.DpToPixels(Element.Padding.Left),
                   top: RendererHelper.DpToPixels(Element.Padding.Top),
                   right: RendererHelper.DpToPixels(Element.Padding.Right),
                   bottom: RendererHelper.DpToPixels(Element.Padding.Bottom)
               );
            });
        }

        /// <summary>
        /// The base implementation runs first, and the list set here then replaces its hint color.
        /// The placeholder color applies in the enabled state; the disabled color applies where the
        /// enabled state is absent, which is what the negated attribute means.
        /// </summary>
        protected override void UpdatePlaceholderColor()
        {
            base.UpdatePlaceholderColor();
            HandleException(() =>
            {
                Control.SetHintTextColor(new ColorStateListBuilder(2)
                {
                    [new[] { global::Android.Resource.Attribute.StateEnabled }] = Element.PlaceholderColor,
                    [new[] { -global::Android.Resource.Attribute.StateEnabled }] = Element.PlaceholderDisabledColor
                });
            });
        }

        /// <summary>
        /// Uses the same enabled/disabled pairing as the hint colors, applied to the text itself.
        /// </summary>
        protected void UpdateTextColor()
        {
            HandleException(() =>
            {
                Control.SetTextColor(new ColorStateListBuilder(2)
                {
                    [new[] { global::Android.Resource.Attribute.StateEnabled }] = Element.TextColor,
                    [new[] { -global::Android.Resource.Attribute.StateEnabled }] = Element.TextDisabledColor
                });
            });
        }

        /// <summary>
        /// Any Variant other than Filled falls back to the outlined style, including values outside
        /// the enum.
        /// </summary>
        protected void UpdateBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                switch (Element.Variant)
                {
                    case CustomEditor.VariantEnum.Outlined:
                        UpdateOutlinedBackgroundAndBorderColor();
                        break;
                    case CustomEditor.VariantEnum.Filled:
                        UpdateFilledBackgroundAndBorderColor();
                        break;
                    default:
                        UpdateOutlinedBackgroundAndBorderColor();
                        break;
                }
            });
        }

        /// <summary>
        /// GradientDrawable takes both color state lists directly, so the fill and stroke follow
        /// focus, press and enabled changes without the drawable being rebuilt. Corner radius and
        /// stroke width are converted from dp.
        /// </summary>
        protected void UpdateOutlinedBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                GradientDrawable drawable = new GradientDrawable();
                drawable.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));
                drawable.SetStroke(RendererHelper.DpToPixels(Element.BorderWidth), BorderColorStateList);
                drawable.SetColor(BackgroundColorStateList);
                Control.SetBackground(drawable);
            });
        }

        /// <summary>
        /// Builds a flat rectangle whose only border is along its bottom edge, or a plain fill when
        /// no border is drawn.
        /// </summary>
        protected void UpdateFilledBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                PaintDrawable drawable = new PaintDrawable { Shape = new RectShape() };
                drawable.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));
                // A bottom border is painted only when it is visible and its color is not
                // transparent. Otherwise the fill is a single tint picked now from the control's
                // current drawable state, falling back to BackgroundColor when no state set
                // matches.
                if (Element.IsBorderVisible && Element.BorderColor != Color.Transparent)
                {
                    drawable.SetShaderFactory(new BottomBorderShaderFactory(Element, Control, BackgroundColorStateList, BorderColorStateList));
                }
                else
                {
                    drawable.SetTint(BackgroundColorStateList.GetColorForState(Control.GetDrawableState(), Element.BackgroundColor.ToAndroid()));
                }
                Control.SetBackground(drawable);
            });
        }

        #endregion

        #region Private Properties
        /// <summary>
        /// Shader factory for the filled variant. Each resize produces a vertical gradient with the
        /// background color above a hard stop and the border color below it, which gives a bottom
        /// band as tall as BorderWidth.
        /// </summary>
        private class BottomBorderShaderFactory : ShapeDrawable.ShaderFactory
        {
            readonly CustomEditor _element;
            readonly View _control;
            readonly ColorStateList _backgroundColors;
            readonly ColorStateList _borderColors;
            public BottomBorderShaderFactory(CustomEditor element, View control, ColorStateList backgroundColors, ColorStateList borderColors)
            {
                _element = element;
                _control = control;
                _backgroundColors = backgroundColors;
                _borderColors = borderColors;
            }

            public override Shader Resize(int width, int height)
            {
                // This is the fraction of the height at which the border begins. Example: Height
                // 40 and BorderWidth 2 give 1 - 2/40 = 0.95, so the last 5% is border. A zero
                // Height gives 1, which leaves no border band and avoids dividing by zero.
                var borderStart = _element.Height == 0 ? 1f : (float)(1d - (_element.BorderWidth / _element.Height));
                // Colors are resolved from the control's drawable state at resize time. A state
                // that matches no entry falls back to BackgroundColor for the fill and to
                // transparent for the border.
                var states = _control.GetDrawableState();
                var backgroundColor = _backgroundColors.GetColorForState(states, _element.BackgroundColor.ToAndroid());
                var borderColor = _borderColors.GetColorForState(states, Color.Transparent.ToAndroid());
                // The stop list 0, borderStart, borderStart, 1 repeats borderStart so that the
                // colors switch with no blend between them. The gradient spans from 0 to the
                // element's Height in pixels, and Clamp extends the end colors beyond that range.
                return new LinearGradient(0, 0, 0, RendererHelper.DpToPixels(_element.Height), new[] { backgroundColor, backgroundColor, borderColor, borderColor }, new[] { 0, borderStart, borderStart, 1f }, Shader.TileMode.Clamp);
            }
        }

        /// <summary>
        /// Built fresh from the element on each read. Both the focused-and-pressed set and the
        /// focused set map to BackgroundFocusedColor. A disabled view matches the negated enabled
        /// set.
        /// </summary>
        protected ColorStateList BackgroundColorStateList
        {
            get
            {
                return new ColorStateListBuilder(4)
                {
                    [new[] { A.Resource.Attribute.StateFocused, A.Resource.Attribute.StatePressed }] = Element.BackgroundFocusedColor,
                    [new[] { A.Resource.Attribute.StateFocused }] = Element.BackgroundFocusedColor,
                    [new[] { A.Resource.Attribute.StateEnabled }] = Element.BackgroundColor,
                    [new[] { -A.Resource.Attribute.StateEnabled }] = Element.BackgroundDisabledColor

                };
            }
        }


        /// <summary>
        /// Has five state sets: focused and pressed, focused, disabled, enabled and pressed, and
        /// enabled. Each maps to its own border color property on the element.
        /// </summary>
        protected ColorStateList BorderColorStateList
        {
            get
            {
                return new ColorStateListBuilder(5)
                {
                    [new[] { A.Resource.Attribute.StateFocused, A.Resource.Attribute.StatePressed }] = Element.Android_BorderFocusedPressedColor,
                    [new[] { A.Resource.Attribute.StateFocused }] = Element.BorderFocusedColor,
                    [new[] { -A.Resource.Attribute.StateEnabled }] = Element.BorderDisabledColor,
                    [new[] { A.Resource.Attribute.StateEnabled, A.Resource.Attribute.StatePressed }] = Element.Android_BorderPressedColor,
                    [new[] { A.Resource.Attribute.StateEnabled }] = Element.BorderColor,
                };
            }
        }

        #endregion

        #region Accessibility

        /// <summary>
        /// Writes the element's accessibility value as the native content description. It runs when
        /// an element is attached and when AutomationId changes.
        /// </summary>
        protected void UpdateAccessibility()
        {
            HandleException(() =>
            {
                Control.SetContentDescription(Element, Element.GetAccessibilityValue());
            });
        }

        /// <summary>
        /// Left empty so that the base renderer does not write its own value onto the control over
        /// what UpdateAccessibility set.
        /// </summary>
        protected override void SetAutomationId(string id)
        {
            // Do not call base
        }

        /// <summary>
        /// Left empty for the same reason, so the base content description handling does not
        /// replace the value from UpdateAccessibility.
        /// </summary>
        protected override void SetContentDescription()
        {
            // Do not call base
        }
        #endregion

        #region Touch Listener
        /// <summary>
        /// Touch listener for the scrolling editor. While a finger is down, the parent is asked not
        /// to intercept touch events, so an enclosing scroll view does not take the vertical drag.
        /// </summary>
        public class DroidTouchListener : Java.Lang.Object, View.IOnTouchListener
        {
            public bool OnTouch(View v, MotionEvent e)
            {
                v.Parent?.RequestDisallowInterceptTouchEvent(true);
                // Interception is allowed again when both action codes carry the Up bit. Up (1)
                // has that bit; Move (2) does not, so the parent stays blocked throughout a drag.
                if ((e.Action & MotionEventActions.Up) != 0 && (e.ActionMasked & MotionEventActions.Up) != 0)
                {
                    v.Parent?.RequestDisallowInterceptTouchEvent(false);
                }
                // Returning false leaves the event unconsumed, so the edit text still handles
                // taps, selection and scrolling itself.
                return false;
            }
        }
        #endregion
    }
}
