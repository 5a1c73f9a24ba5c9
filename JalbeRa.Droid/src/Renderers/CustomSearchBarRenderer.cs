/*
 * Renders the shared search bar on Android with a custom background, border, icon tint, text
 * colours and accessibility text. Property changes on the element are sorted by name into update
 * methods. Appearance changes first strip the stock SearchView backgrounds with DisablePlate, then
 * draw an outlined or filled background, then apply an Android 7.0 height fallback. The outlined
 * style uses a GradientDrawable whose stroke and fill follow state lists, while the filled style
 * paints a bottom border through a nested shader factory. The inner text field and icons are
 * reached by platform resource id, and most updates run through HandleException.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.OS;
using Android.Views;
using Android.Widget;
using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using JalbeRa.Extensions;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AndroidAttribute = Android.Resource.Attribute;
using AndroidColor = Android.Graphics.Color;
using Color = Xamarin.Forms.Color;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomSearchBar), typeof(JalbeRa.Droid.Renderers.CustomSearchBarRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomSearchBarRenderer : SearchBarRenderer
    {
        /// <summary>
        /// Typed view of the bound element, obtained with as, so it is null when the bound element
        /// is not a CustomSearchBar.
        /// </summary>
        protected new CustomSearchBar Element => base.Element as CustomSearchBar;

        /// <summary>
        /// Passes the action to the shared HandleException extension, typed with this renderer, the
        /// Forms SearchBar and the native SearchView.
        /// </summary>
        protected void HandleException(Action action)
        {
            this.HandleException<CustomSearchBarRenderer, SearchBar, SearchView>(action);
        }

        public CustomSearchBarRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Only accessibility is applied when a new element attaches; colours, icons and background
        /// are applied when their properties change.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
                UpdateAccessibility();
        }

        /// <summary>
        /// Dispatches by property name. For appearance changes DisablePlate must run before the
        /// background is rebuilt, because it ends by setting the control background to null and
        /// would erase a background drawn before it.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(CustomSearchBar.IsFocused):
                case nameof(CustomSearchBar.Variant):
                case nameof(CustomSearchBar.BorderColor):
                case nameof(CustomSearchBar.BorderFocusedColor):
                case nameof(CustomSearchBar.BorderDisabledColor):
                case nameof(CustomSearchBar.Android_BorderFocusedPressedColor):
                case nameof(CustomSearchBar.Android_BorderPressedColor):
                case nameof(CustomSearchBar.BackgroundColor):
                case nameof(CustomSearchBar.BackgroundFocusedColor):
                case nameof(CustomSearchBar.BackgroundDisabledColor):
                case nameof(CustomSearchBar.BorderWidth):
                case nameof(CustomSearchBar.CornerRadius):
                case nameof(CustomSearchBar.IsBorderVisible):
                case nameof(CustomSearchBar.Height):
                    DisablePlate();
                    UpdateBackgroundAndBorderColor();
                    FixHeightForAndroid();
                    break;

                // Toggling enabled swaps icon and text colours, which are set directly rather than
                // through state lists.
                case nameof(CustomSearchBar.IsEnabled):
                    UpdateIcon();
                    UpdateTextColor();
                    break;

                // Setting HeightRequest inside FixHeightForAndroid re-enters this case, but the
                // second pass finds a non-default value and does nothing.
                case nameof(CustomSearchBar.HeightRequest):
                    FixHeightForAndroid();
                    break;

                case nameof(CustomSearchBar.CloseIconColor):
                case nameof(CustomSearchBar.SearchIconColor):
                case nameof(CustomSearchBar.SearchIconDisabledColor):
                    UpdateIcon();
                    break;

                case nameof(CustomSearchBar.PlaceholderText):
                case nameof(CustomSearchBar.PlaceholderTextColor):
                case nameof(CustomSearchBar.PlaceholderTextDisabledColor):
                case nameof(CustomSearchBar.TextColor):
                case nameof(CustomSearchBar.TextDisabledColor):
                    UpdateTextColor();
                    break;

                case nameof(CustomSearchBar.AutomationId):
                    UpdateAccessibility();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Acts only when the SDK level is exactly Nougat and HeightRequest still equals the
        /// property's default value; it then requests a height of 48 and redraws the background.
        /// </summary>
        protected void FixHeightForAndroid()
        {
            HandleException(() =>
            {
                if (Element != null && Build.VERSION.SdkInt == BuildVersionCodes.Nougat)
                {
                    if (Element.HeightRequest.Equals(CustomSearchBar.HeightRequestProperty.DefaultValue))
                    {
                        Element.HeightRequest = 48;

                        UpdateBackgroundAndBorderColor();
                    }
                }
            });
        }

        protected void UpdateTextColor()
        {
            HandleException(() =>
            {
                // Finds the SearchView's internal EditText by the platform id name
                // search_src_text.
                int resId = Control.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);

                var searchTextView = Control.FindViewById(resId) as EditText;

                // A transparent text-field background lets the drawable set by
                // UpdateBackgroundAndBorderColor show through.
                searchTextView.SetBackgroundColor(Color.Transparent.ToAndroid());

                // Text and hint colours switch together according to the element's current enabled
                // state.
                if (Element.IsEnabled)
                {
                    searchTextView.SetTextColor(Element.TextColor.ToAndroid());
                    searchTextView.SetHintTextColor(Element.PlaceholderTextColor.ToAndroid());
                }
                else
                {
                    searchTextView.SetTextColor(Element.TextDisabledColor.ToAndroid());
                    searchTextView.SetHintTextColor(Element.PlaceholderTextDisabledColor.ToAndroid());
                }

                searchTextView.SetHint(Element, Element.PlaceholderText.ToString());
            });
        }

        /// <summary>
        /// Tints the close and magnifier icons found by platform id; when disabled, each icon uses
        /// its separate disabled colour.
        /// </summary>
        protected void UpdateIcon()
        {
            HandleException(() =>
            {
                Element.CloseIconColor = Element.CloseIconColor;
                int closeResId = Resources.GetIdentifier("android:id/search_close_btn", null, null);

                Control.FindViewById<ImageView>(closeResId)
                        .SetColorFilter(Element.IsEnabled
                            ? Element.CloseIconColor.ToAndroid()
                            : Element.CloseIconDisabledColor.ToAndroid());

                Element.SearchIconColor = Element.SearchIconColor;
                int searchResId = Resources.GetIdentifier("android:id/search_mag_icon", null, null);

                Control.FindViewById<ImageView>(searchResId)
                        .SetColorFilter(Element.IsEnabled
                            ? Element.SearchIconColor.ToAndroid()
                            : Element.SearchIconDisabledColor.ToAndroid());
            });
        }

        protected void UpdateBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                // Any Variant value other than Filled falls back to the outlined style.
                switch (Element.Variant)
                {
                    case CustomSearchBar.VariantEnum.Outlined:
                    default:
                        UpdateOutlinedBackgroundAndBorderColor();
                        break;

                    case CustomSearchBar.VariantEnum.Filled:
                        UpdateFilledBackgroundAndBorderColor();
                        break;
                }
            });
        }

        /// <summary>
        /// Builds a rounded rectangle whose stroke and fill take ColorStateLists, so the drawable
        /// itself changes colour on focus, press and enabled changes without another call.
        /// CornerRadius and BorderWidth are converted from dp to pixels.
        /// </summary>
        protected void UpdateOutlinedBackgroundAndBorderColor()
        {
            GradientDrawable backgroundDrawable = new GradientDrawable();
            backgroundDrawable.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));
            backgroundDrawable.SetStroke(RendererHelper.DpToPixels(Element.BorderWidth), BorderColorStateList);
            backgroundDrawable.SetColor(BackgroundColorStateList);

            Control.SetBackground(backgroundDrawable);
        }

        /// <summary>
        /// Walks the view tree depth first, yielding each matching child before its descendants; a
        /// nested ViewGroup is yielded if it matches and is also descended into. Results are
        /// produced lazily as the caller iterates.
        /// </summary>
        internal static IEnumerable<T> GetChildrenOfType<T>(ViewGroup self) where T : View
        {
            for (var i = 0; i < self.ChildCount; i++)
            {
                var child = self.GetChildAt(i);
                if (child is T)
                    yield return (T)child;
                if (child is ViewGroup)
                {
                    foreach (var subchild in GetChildrenOfType<T>((ViewGroup)child))
                        yield return subchild;

                }
            }
        }

        /// <summary>
        /// Draws the filled style as a rounded PaintDrawable. With a visible, non-transparent
        /// border the shader factory paints the fill plus a bottom stripe; otherwise the fill is
        /// one tint resolved from the control's current drawable state, falling back to
        /// BackgroundColor when no entry matches.
        /// </summary>
        protected void UpdateFilledBackgroundAndBorderColor()
        {
            var background = new PaintDrawable { Shape = new RectShape() };
            background.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));

            if (Element.IsBorderVisible && Element.BorderColor != Color.Transparent)
            {
                background.SetShaderFactory(new BottomBorderShaderFactory(Element, Control, BackgroundColorStateList, BorderColorStateList));
            }
            else
            {
                background.SetTint(BackgroundColorStateList.GetColorForState(Control.GetDrawableState(), Element.BackgroundColor.ToAndroid()));
            }

            Control.SetBackground(background);
        }

        /// <summary>
        /// Removes the backgrounds of the SearchView and all its descendants, leaving the control
        /// with no background for UpdateBackgroundAndBorderColor to replace.
        /// </summary>
        protected void DisablePlate()
        {
            HandleException(() =>
            {
                var control = Control;
                var containerView = control.GetChildAt(0);

                // With View as the type argument, every descendant is visited, nested layouts
                // included.
                foreach (var view in GetChildrenOfType<View>(control))
                {
                    view.Background = null;
                }

                using (var containerBackground = new ColorDrawable(AndroidColor.Transparent))
                {
                    containerView.SetBackgroundDrawable(containerBackground);

                    control.SetBackgroundDrawable(containerBackground);
                    control.Background = null;
                }
            });
        }

        /// <summary>
        /// Entries run from most to least specific, since a ColorStateList returns the first entry
        /// whose states all match. An enabled, focused control gets BackgroundFocusedColor; enabled
        /// and unfocused gets BackgroundColor; a disabled one fails the enabled entry and gets
        /// BackgroundDisabledColor.
        /// </summary>
        protected ColorStateList BackgroundColorStateList => new ColorStateListBuilder(4)
        {
            [new[] { AndroidAttribute.StateFocused, AndroidAttribute.StatePressed }] = Element.BackgroundFocusedColor,
            [new[] { AndroidAttribute.StateFocused }] = Element.BackgroundFocusedColor,
            [new[] { AndroidAttribute.StateEnabled }] = Element.BackgroundColor,
            [new[] { -AndroidAttribute.StateEnabled }] = Element.BackgroundDisabledColor,
        };

        /// <summary>
        /// The border follows the same first-match rule. Pressed-while-enabled comes before plain
        /// enabled, so an enabled, unfocused control being pressed gets Android_BorderPressedColor
        /// rather than BorderColor; focused states win over both.
        /// </summary>
        protected ColorStateList BorderColorStateList => new ColorStateListBuilder(5)
        {
            [new[] { AndroidAttribute.StateFocused, AndroidAttribute.StatePressed }] = Element.Android_BorderFocusedPressedColor,
            [new[] { AndroidAttribute.StateFocused }] = Element.BorderFocusedColor,
            [new[] { -AndroidAttribute.StateEnabled }] = Element.BorderDisabledColor,
            [new[] { AndroidAttribute.StateEnabled, AndroidAttribute.StatePressed }] = Element.Android_BorderPressedColor,
            [new[] { AndroidAttribute.StateEnabled }] = Element.BorderColor,
        };

        /// <summary>
        /// Writes the element's accessibility value as the native content description.
        /// </summary>
        protected void UpdateAccessibility()
        {
            HandleException(() =>
            {
                Control.SetContentDescription(Element, Element.GetAccessibilityValue());
            });
        }

        /// <summary>
        /// Left empty, replacing the base renderer's handling, so accessibility text comes from
        /// UpdateAccessibility.
        /// </summary>
        protected override void SetAutomationId(string id)
        {
        }

        protected override void SetContentDescription()
        {
        }

        /// <summary>
        /// Produces the filled style's shader: a vertical, hard-edged gradient with the background
        /// colour above and the border colour in a bottom band as thick as BorderWidth. Colours are
        /// read from the control's drawable state each time the shape drawable asks for a new
        /// shader on resize.
        /// </summary>
        private class BottomBorderShaderFactory : ShapeDrawable.ShaderFactory
        {
            private readonly CustomSearchBar _element;
            private readonly View _control;
            private readonly ColorStateList _backgroundColors;
            private readonly ColorStateList _borderColors;

            public BottomBorderShaderFactory(CustomSearchBar element,
                View control,
                ColorStateList backgroundColors,
                ColorStateList borderColors)
            {
                _element = element;
                _control = control;
                _backgroundColors = backgroundColors;
                _borderColors = borderColors;
            }

            public override Shader Resize(int width, int height)
            {
                // borderStart is the fraction of the height where the border begins. For Height 48
                // and BorderWidth 2 it is 1 - 2/48 ≈ 0.958; with Height 0 it is 1, leaving no
                // border band.
                var borderStart = _element.Height == 0
                    ? 1f
                    : (float)(1 - (_element.BorderWidth / _element.Height));

                var drawableState = _control.GetDrawableState();
                var currentBackgroundColor = _backgroundColors.GetColorForState(drawableState, _element.BackgroundColor.ToAndroid());
                // The border falls back to transparent when no state entry matches.
                var currentBorderColor = _borderColors.GetColorForState(drawableState, Color.Transparent.ToAndroid());

                // Repeating each colour around a shared stop at borderStart gives a sharp line
                // instead of a blend. The gradient spans the element height in pixels rather than
                // the width and height passed in, and Clamp extends the edge colours beyond it.
                return new LinearGradient(
                    x0: 0,
                    y0: 0,
                    x1: 0,
                    y1: _element.Height.DpToPixels(),
                    colors: new int[] { currentBackgroundColor, currentBackgroundColor, currentBorderColor, currentBorderColor },
                    positions: new float[] { 0, borderStart, borderStart, 1 },
                    tile: Shader.TileMode.Clamp);
            }
        }
    }
}
