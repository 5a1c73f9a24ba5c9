/*
 * Renders CustomEntry on Android by restyling the edit text that the base EntryRenderer creates
 * and by adding start and end icons. Element property changes are routed by name to updates for
 * padding, hint and text colors, accessibility, the background drawable, or the icons. The
 * background follows Variant: an outlined rounded rectangle with a stroke, or a filled rectangle
 * whose bottom border comes from a gradient shader. Icons are loaded asynchronously from the two
 * image sources. The renderer remembers which sources it subscribed to, so it can detach from them
 * when they are replaced and reload the icons when a source's own properties change.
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
using JalbeRa.Droid.Renderers;
using JalbeRa.Extensions;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using A = Android;
using Color = Xamarin.Forms.Color;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(CustomEntry), typeof(CustomEntryRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomEntryRenderer : EntryRenderer
    {
        #region Protected Properties
        /// <summary>
        /// Casts the base element to CustomEntry; the result is null if the element is some other
        /// Entry.
        /// </summary>
        protected CustomEntry Element => base.Element as CustomEntry;
        /// <summary>
        /// Holds the image sources whose PropertyChanged currently calls
        /// OnImageSourcePropertyChanged, so that exactly those can be unsubscribed when the
        /// element's sources change.
        /// </summary>
        private ImageSource _subscribedImageSource;
        private ImageSource _subscribedLeftImageSource;
        #endregion

        #region Protected Methods
        /// <summary>
        /// Runs a synchronous update through RendererHelper.HandleException, typed with this
        /// renderer, Entry and FormsEditText.
        /// </summary>
        protected void HandleException(Action action)
        {
            RendererHelper.HandleException<CustomEntryRenderer, Entry, FormsEditText>(this, action);
        }
        /// <summary>
        /// The async counterpart used by UpdateIconAsync. It returns the helper's task so that
        /// callers can await the wrapped work.
        /// </summary>
        protected Task HandleExceptionAsync(Func<Task> asyncAction)
        {
            return RendererHelper.HandleExceptionAsync<CustomEntryRenderer, Entry, FormsEditText>(this, asyncAction);
        }
        #endregion

        #region Constructors
        public CustomEntryRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Overrides

        /// <summary>
        /// This is async void because it overrides an event-style method. The base setup runs first
        /// so that Control exists, then accessibility is applied and both icons are loaded.
        /// </summary>
        protected override async void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            UpdateAccessibility();
            await UpdateIconAsync();
        }
        /// <summary>
        /// Attached to the subscribed image sources. A change to any property of a source itself
        /// reloads both icons.
        /// </summary>
        protected async void OnImageSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            await UpdateIconAsync();
        }
        protected async override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // IsFocused is among the background triggers because the filled variant fixes its
            // colors when its drawable is built. ImageSpacing shares the icon case so that a new
            // spacing is applied by reloading the icons.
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
                case nameof(Element.ImageSpacing):
                case nameof(Element.ImageSource):
                case nameof(Element.LeftImageSource):
                    // Handlers on the previously subscribed sources are removed before the
                    // current sources are subscribed, so each source has at most one handler.
                    if (_subscribedLeftImageSource != null)
                        _subscribedLeftImageSource.PropertyChanged -= OnImageSourcePropertyChanged;
                    if (_subscribedImageSource != null)
                        _subscribedImageSource.PropertyChanged -= OnImageSourcePropertyChanged;
                    // The stored references are replaced with the element's current sources,
                    // either of which may be null, before the handler is attached to the non-null
                    // ones.
                    _subscribedLeftImageSource = Element.LeftImageSource;
                    _subscribedImageSource = Element.ImageSource;
                    if (Element.LeftImageSource != null)
                        Element.LeftImageSource.PropertyChanged += OnImageSourcePropertyChanged;
                    if (Element.ImageSource != null)
                        Element.ImageSource.PropertyChanged += OnImageSourcePropertyChanged;
                    await UpdateIconAsync();
                    break;
                case nameof(Element.AutomationId):
                    UpdateAccessibility();
                    break;
            }
        }
        #endregion

        #region Renderer Methods

        /// <summary>
        /// The element gives padding in device-independent units, so each side is converted with
        /// RendererHelper.DpToPixels for the native view.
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
        /// Centers the single-line text vertically, unlike the editor renderer, which pins its text
        /// to the top.
        /// </summary>
        protected void UpdateGravity()
        {
            HandleException(() =>
            {
                Control.Gravity = GravityFlags.CenterVertical;
            });
        }

        /// <summary>
        /// The base implementation runs first, and its hint color is then replaced by an
        /// enabled/disabled list of the placeholder colors. A negated attribute matches when that
        /// state is absent.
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
                    case CustomEntry.VariantEnum.Outlined:
                        UpdateOutlinedBackgroundAndBorderColor();
                        break;
                    case CustomEntry.VariantEnum.Filled:
                        UpdateFilledBackgroundAndBorderColor();
                        break;
                    default:
                        UpdateOutlinedBackgroundAndBorderColor();
                        break;
                }
            });
        }

        /// <summary>
        /// Called from UpdateBackgroundAndBorderColor, so it runs inside that method's
        /// HandleException. The state lists let the fill and stroke follow focus, press and enabled
        /// changes without a rebuild.
        /// </summary>
        protected void UpdateOutlinedBackgroundAndBorderColor()
        {
            GradientDrawable drawable = new GradientDrawable();
            drawable.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));
            drawable.SetStroke(RendererHelper.DpToPixels(Element.BorderWidth), BorderColorStateList);
            drawable.SetColor(BackgroundColorStateList);
            Control.SetBackground(drawable);
        }

        /// <summary>
        /// With a visible, non-transparent border, the bottom band comes from the shader. Otherwise
        /// the fill is one tint chosen from the control's drawable state at the moment of the call.
        /// </summary>
        protected void UpdateFilledBackgroundAndBorderColor()
        {
            PaintDrawable drawable = new PaintDrawable { Shape = new RectShape() };
            drawable.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));
            if (Element.IsBorderVisible && Element.BorderColor != Color.Transparent)
            {
                drawable.SetShaderFactory(new BottomBorderShaderFactory(Element, Control, BackgroundColorStateList, BorderColorStateList));
            }
            else
            {
                drawable.SetTint(BackgroundColorStateList.GetColorForState(Control.GetDrawableState(), Element.BackgroundColor.ToAndroid()));
            }
            Control.SetBackground(drawable);
        }

        /// <summary>
        /// Icons are set only on API level 23 (M) and above; on older versions this does nothing.
        /// ImageSource goes to the end position and LeftImageSource to the start position in the
        /// layout direction, each at its intrinsic size. A null drawable leaves that side empty.
        /// </summary>
        protected async Task UpdateIconAsync()
        {
            await HandleExceptionAsync(async () =>
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    // The two loads run one after the other. Both write the control-wide drawable
                    // padding and tint list, so the later source that passes the null and empty
                    // checks decides them, and that is LeftImageSource whenever it passes.
                    BitmapDrawable iconDrawable = await GetBitmapDrawable(Element.ImageSource);
                    BitmapDrawable leftIconDrawable = await GetBitmapDrawable(Element.LeftImageSource);
                    Control.SetCompoundDrawablesRelativeWithIntrinsicBounds(leftIconDrawable, null, iconDrawable, null);
                }
            });
        }

        /// <summary>
        /// Returns null for a null source and for an empty FontImageSource. Otherwise it loads a
        /// bitmap through the handler that RendererHelper picks for the source.
        /// </summary>
        protected async Task<BitmapDrawable> GetBitmapDrawable(ImageSource source)
        {
            if (source != null)
            {
                var handler = RendererHelper.GetImageSourceHandler(source);
                if (source is FontImageSource fontSource && fontSource.IsEmpty)
                    return null;

                // A CustomFontImageSource is turned into a plain white font source, and its
                // per-state colors go into the control's compound drawable tint list. The glyph's
                // shown color then comes from that list for the focused, pressed, disabled and
                // enabled states.
                if (source is CustomFontImageSource customSource)
                {
                    source = customSource.ToInvariantFontImageSource(Color.White);
                    Control.CompoundDrawablePadding = RendererHelper.DpToPixels(Element.ImageSpacing);
                    Control.CompoundDrawableTintList = new ColorStateListBuilder(5)
                    {
                        [new[] { A.Resource.Attribute.StateFocused, A.Resource.Attribute.StatePressed }] = customSource.Android_FocusedPressedColor.Value,
                        [new[] { A.Resource.Attribute.StateFocused }] = customSource.FocusedColor.Value,
                        [new[] { -A.Resource.Attribute.StateEnabled }] = customSource.DisabledColor.Value,
                        [new[] { A.Resource.Attribute.StateEnabled, A.Resource.Attribute.StatePressed }] = customSource.Android_PressedColor.Value,
                        [new[] { A.Resource.Attribute.StateEnabled }] = customSource.Color,
                    };
                }
                else
                {
                    // Other sources keep their own colors, so any tint list left behind by a
                    // custom font source is cleared here.
                    Control.CompoundDrawablePadding = RendererHelper.DpToPixels(Element.ImageSpacing);
                    Control.CompoundDrawableTintList = null;
                }
                var resources = Context.Resources;
                // The resources are read before the await. The bitmap is wrapped with those
                // resources so that its density matches the device.
                Bitmap bitmap = await handler.LoadImageAsync(source, Context);
                var drawable = new BitmapDrawable(resources, bitmap);
                // This places the bitmap vertically centered and right-aligned within the
                // drawable's bounds whenever those bounds are larger than the bitmap.
                drawable.Gravity = GravityFlags.CenterVertical | GravityFlags.Right;

                return drawable;
            }
            return null;
        }

        #endregion

        #region Private Properties
        /// <summary>
        /// Works like the editor's factory. Each resize produces a vertical gradient of background
        /// color above a hard stop and border color below it.
        /// </summary>
        protected class BottomBorderShaderFactory : ShapeDrawable.ShaderFactory
        {
            readonly CustomEntry _element;
            readonly View _control;
            readonly ColorStateList _backgroundColors;
            readonly ColorStateList _borderColors;
            public BottomBorderShaderFactory(CustomEntry element, View control, ColorStateList backgroundColors, ColorStateList borderColors)
            {
                _element = element;
                _control = control;
                _backgroundColors = backgroundColors;
                _borderColors = borderColors;
            }

            public override Shader Resize(int width, int height)
            {
                // This is the fraction of the height at which the border starts. Example: Height
                // 50 and BorderWidth 1 give 1 - 1/50 = 0.98. A zero Height gives 1, which means no
                // band and no division by zero.
                var borderStart = _element.Height == 0 ? 1f : (float)(1d - (_element.BorderWidth / _element.Height));
                var states = _control.GetDrawableState();
                var backgroundColor = _backgroundColors.GetColorForState(states, _element.BackgroundColor.ToAndroid());
                var borderColor = _borderColors.GetColorForState(states, Color.Transparent.ToAndroid());
                // borderStart appears twice among the stops so the colors change with no blend.
                // The span runs to the element's Height in pixels, and Clamp extends the end
                // colors past it.
                return new LinearGradient(0, 0, 0, RendererHelper.DpToPixels(_element.Height), new[] { backgroundColor, backgroundColor, borderColor, borderColor }, new[] { 0, borderStart, borderStart, 1f }, Shader.TileMode.Clamp);
            }
        }

        /// <summary>
        /// Built fresh on each read. Both focused sets map to BackgroundFocusedColor, and the
        /// negated enabled set gives the disabled color.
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
        /// Has five state sets, each tied to its own border color property: focused and pressed,
        /// focused, disabled, enabled and pressed, and enabled.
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
        /// Writes the element's accessibility value as the native content description. It runs on
        /// every element change and whenever AutomationId changes.
        /// </summary>
        protected void UpdateAccessibility()
        {
            HandleException(() =>
            {
                Control.SetContentDescription(Element, Element.GetAccessibilityValue());
            });
        }

        /// <summary>
        /// Left empty so that the base renderer does not write its own value over the description
        /// from UpdateAccessibility.
        /// </summary>
        protected override void SetAutomationId(string id)
        {
            // Do not call base
        }

        /// <summary>
        /// Left empty for the same reason, so the base content description handling stays out.
        /// </summary>
        protected override void SetContentDescription()
        {
            // Do not call base
        }
        #endregion
    }
}
