/*
 * Draws a CustomDatePicker on Android by restyling the EditText that DatePickerRenderer creates.
 * When an element is attached, every visual aspect is pushed to the control in turn; after that,
 * OnElementPropertyChanged re-runs only the update that depends on the changed property. Colors
 * are given as state lists keyed on enabled, focused and pressed, so the platform picks the right
 * one as the control's state changes. The Filled variant instead resolves them into a
 * bottom-border gradient through BottomBorderShaderFactory. Icons load asynchronously, and the
 * renderer listens to the current image sources so that a change inside them reloads the icons.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using JalbeRa.Extensions;
using System;
using System.ComponentModel;
using static JalbeRa.Controls.CustomDatePicker;
using ColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;
using ContextExtensions = Xamarin.Forms.Platform.Android.ContextExtensions;
using VisualElementRenderer = Xamarin.Forms.Platform.Android.VisualElementRenderer<Xamarin.Forms.View>;
using ViewExtensions = Xamarin.Forms.Platform.Android.ViewExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System.Threading.Tasks;
        using Color = Xamarin.Forms.Color;
using AView = Android.Views.View;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomDatePicker), typeof(JalbeRa.Droid.Renderers.CustomDatePickerRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomDatePickerRenderer : DatePickerRenderer
    {
        /// <summary>
        /// Hides the base Element behind a CustomDatePicker view of it; it is null when the
        /// attached element is a plain DatePicker.
        /// </summary>
        protected CustomDatePicker Element => base.Element as CustomDatePicker;

        /// <summary>
        /// The image sources currently subscribed to OnImageSourcePropertyChanged, kept so the
        /// handler can later be removed from exactly these objects.
        /// </summary>
        private ImageSource _leftImageSource;
        private ImageSource _imageSource;

        /// <summary>
        /// Each Update method below runs its control work through one of these wrappers instead of
        /// touching Control directly.
        /// </summary>
        protected void HandleException(Action action) => RendererHelper.HandleException<CustomDatePickerRenderer, Xamarin.Forms.DatePicker, EditText>(this, action);
        protected Task HandleExceptionAsync(Func<Task> asyncAction) => RendererHelper.HandleExceptionAsync<CustomDatePickerRenderer, Xamarin.Forms.DatePicker, EditText>(this, asyncAction);

        public CustomDatePickerRenderer(Context context) : base(context) { }

        /// <summary>
        /// This is async void because the base override returns void. Awaiting the icon load means
        /// gravity and background are applied only after the icons are set. Updates run only for a
        /// CustomDatePicker, and only once the base call has created Control.
        /// </summary>
        protected override async void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.DatePicker> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is CustomDatePicker customDatePicker)
            {
                if (Control is not null)
                {
                    UpdateText();
                    UpdatePlaceholder();
                    UpdatePlaceholderColor();
                    UpdateTextColor();
                    UpdatePadding();
                    UpdateAccessibility();
                    await UpdateIconAsync();
                    UpdateGravity();
                    UpdateBackgroundAndBorderColor();
                }
            }
        }

        /// <summary>
        /// Maps each property to the one update that depends on it; properties not listed are left
        /// to the base renderer. Height and IsFocused are listed because the Filled background uses
        /// the height for its border position and resolves its colors from the current focus state.
        /// </summary>
        protected override async void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(CustomDatePicker.PaddingLeft):
                case nameof(CustomDatePicker.PaddingRight):
                    UpdatePadding();
                    break;
                case nameof(CustomDatePicker.Android_BorderFocusedPressedColor):
                case nameof(CustomDatePicker.Android_BorderPressedColor):
                case nameof(CustomDatePicker.BackgroundColor):
                case nameof(CustomDatePicker.BackgroundDisabledColor):
                case nameof(CustomDatePicker.BackgroundFocusedColor):
                case nameof(CustomDatePicker.BorderColor):
                case nameof(CustomDatePicker.BorderDisabledColor):
                case nameof(CustomDatePicker.BorderFocusedColor):
                case nameof(CustomDatePicker.BorderWidth):
                case nameof(CustomDatePicker.CornerRadius):
                case nameof(CustomDatePicker.IsBorderVisible):
                case nameof(CustomDatePicker.IsFocused):
                case nameof(CustomDatePicker.Height):
                case nameof(CustomDatePicker.Variant):
                    UpdateBackgroundAndBorderColor();
                    break;
                case nameof(CustomDatePicker.AutomationId):
                    UpdateAccessibility();
                    break;
                case nameof(CustomDatePicker.IsValueVisible):
                    UpdateText();
                    break;
                case nameof(CustomDatePicker.TextColor):
                case nameof(CustomDatePicker.TextDisabledColor):
                    UpdateTextColor();
                    break;
                case nameof(CustomDatePicker.Placeholder):
                    UpdatePlaceholder();
                    break;
                case nameof(CustomDatePicker.PlaceholderColor):
                case nameof(CustomDatePicker.PlaceholderDisabledColor):
                    UpdatePlaceholderColor();
                    break;
                case nameof(CustomDatePicker.ImageSpacing):
                case nameof(CustomDatePicker.ImageSource):
                case nameof(CustomDatePicker.LeftImageSource):
                    // The handler is moved from the previous image sources to the current ones
                    // each time one of these properties changes.
                    UnsubscribeImageSources();
                    // Both sources are re-read from the element even when only one of them, or
                    // ImageSpacing, changed, so the subscriptions always match the element's
                    // current values.
                    _leftImageSource = Element.LeftImageSource;
                    _imageSource = Element.ImageSource;
                    if (_leftImageSource is not null)
                    {
                        _leftImageSource.PropertyChanged += OnImageSourcePropertyChanged;
                    }
                    if (_imageSource is not null)
                    {
                        _imageSource.PropertyChanged += OnImageSourcePropertyChanged;
                    }
                    await UpdateIconAsync();
                    break;
            }
        }

        /// <summary>
        /// Any property change on either subscribed source rebuilds both icons.
        /// </summary>
        protected async void OnImageSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            await UpdateIconAsync();
        }

        /// <summary>
        /// The fields are nulled after detaching, so a second call, such as from Dispose after a
        /// property change, does nothing.
        /// </summary>
        private void UnsubscribeImageSources()
        {
            if (_leftImageSource is not null)
                _leftImageSource.PropertyChanged -= OnImageSourcePropertyChanged;
            if (_imageSource is not null)
                _imageSource.PropertyChanged -= OnImageSourcePropertyChanged;
            _leftImageSource = null;
            _imageSource = null;
        }

        /// <summary>
        /// Detaches from the image sources only on explicit disposal, before the base renderer
        /// tears down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                UnsubscribeImageSources();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Centers the text vertically, since UpdatePadding sets top and bottom padding to zero.
        /// </summary>
        protected void UpdateGravity()
        {
            HandleException(() =>
            {
                Control.Gravity = GravityFlags.CenterVertical;
            });
        }

        /// <summary>
        /// When IsValueVisible is false the text is cleared, so the placeholder hint shows instead
        /// of the date. Otherwise the date is formatted with the element's Format string through
        /// DateTime.ToString.
        /// </summary>
        protected void UpdateText()
        {
            HandleException(() =>
            {
                if(!Element.IsValueVisible) 
                    Control.Text = null;
                else
                    Control.Text = Element.Date.ToString(Element.Format);
            });
        }

        protected void UpdatePlaceholder()
        {
            HandleException(() =>
            {
                Control.Hint = Element.Placeholder;
            });
        }

        /// <summary>
        /// Two entries: the placeholder color while enabled, and the disabled color for the negated
        /// attribute, which matches when the enabled state is absent.
        /// </summary>
        protected void UpdatePlaceholderColor()
        {
            HandleException(() =>
            {
                Control.SetHintTextColor(new ColorStateListBuilder(2)
                {
                    [new[] { Android.Resource.Attribute.StateEnabled }] = Element.PlaceholderColor,
                    [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.PlaceholderDisabledColor
                });
            });
        }

        /// <summary>
        /// Overrides the base text-color update so that disabled text gets TextDisabledColor, using
        /// the same enabled/not-enabled pair as the hint.
        /// </summary>
        protected override void UpdateTextColor()
        {
            HandleException(() =>
            {
                Control.SetTextColor(new ColorStateListBuilder(2)
                {
                    [new[] { Android.Resource.Attribute.StateEnabled }] = Element.TextColor,
                    [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.TextDisabledColor
                });
            });
        }

        /// <summary>
        /// Only horizontal padding is set, converted from dp to pixels; vertical padding is forced
        /// to zero.
        /// </summary>
        protected void UpdatePadding()
        {
            HandleException(() =>
            {
                Control.SetPadding(
                    RendererHelper.DpToPixels(Element.PaddingLeft),
                    0,
                    RendererHelper.DpToPixels(Element.PaddingRight),
                    0);
            });
        }

        /// <summary>
        /// Filled gets the bottom-border style; every other Variant value falls back to the
        /// outlined style.
        /// </summary>
        protected void UpdateBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                switch (Element.Variant)
                {
                    case VariantEnum.Filled:
                        UpdateFilledBackgroundAndBorderColor();
                        break;
                    default:
                        UpdateOutlinedBackgroundAndBorderColor();
                        break;
                }
            });
        }

        protected void UpdateOutlinedBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                // A rounded rectangle whose stroke and fill take state lists, so border and
                // background follow enabled, focused and pressed changes without being rebuilt.
                var drawable = new GradientDrawable();
                drawable.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));
                drawable.SetStroke(RendererHelper.DpToPixels(Element.BorderWidth), BorderColorStateList);
                drawable.SetColor(BackgroundColorStateList);

                Control.SetBackground(drawable);
            });
        }

        protected void UpdateFilledBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                var drawable = new PaintDrawable
                {
                    Shape = new Android.Graphics.Drawables.Shapes.RectShape()
                };
                drawable.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));

                // A border is drawn only when it is visible and not transparent; the shader
                // factory then paints background and bottom line as one vertical gradient.
                if (Element.IsBorderVisible && Element.BorderColor != Color.Transparent)
                {
                    drawable.SetShaderFactory(new BottomBorderShaderFactory(Element, Control, BackgroundColorStateList, BorderColorStateList));
                }
                else
                {
                    // Without a border, the background is a single tint resolved from the
                    // control's state at this moment, with BackgroundColor as the fallback. It
                    // does not follow later state changes by itself, which is why IsFocused
                    // changes re-run this method.
                    drawable.SetTint(BackgroundColorStateList.GetColorForState(Control.GetDrawableState(), Element.BackgroundColor.ToAndroid()));
                }

                Control.SetBackground(drawable);
            });
        }

        /// <summary>
        /// Compound drawables are set only on Android 6.0 (API 23) and later; on older versions
        /// nothing happens. The right icon is loaded before the left. Relative placement puts the
        /// icons at start and end, which swap in right-to-left layouts.
        /// </summary>
        protected async Task UpdateIconAsync()
        {
            await HandleExceptionAsync(async () =>
            {
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                {
                    var rightIcon = await GetBitmapDrawable(Element.ImageSource);
                    var leftIcon = await GetBitmapDrawable(Element.LeftImageSource);

                    Control.SetCompoundDrawablesRelativeWithIntrinsicBounds(leftIcon, null, rightIcon, null);
                }
            });
        }

        /// <summary>
        /// Returns null for a null source or an empty FontImageSource, which removes that icon.
        /// Padding and tint list belong to the whole control, so when both icons exist the left
        /// one, loaded second, decides them. For example, a CustomFontImageSource on the left with
        /// a file image on the right tints both. A null left source returns early and keeps the
        /// right one's settings.
        /// </summary>
        protected async Task<BitmapDrawable> GetBitmapDrawable(ImageSource source)
        {
            if (source is not null)
            {
                var imageSource = source;

                if (source is FontImageSource fontImageSource && fontImageSource.IsEmpty)
                {
                    return null;
                }
                else if (source is CustomFontImageSource customFontImageSource)
                {
                    // Renders the glyph in white so the tint list below can color it per state.
                    imageSource = customFontImageSource.ToInvariantFontImageSource(Color.White);
                    Control.CompoundDrawablePadding = RendererHelper.DpToPixels(Element.ImageSpacing);

                    // A ColorStateList uses the first spec whose states all hold, so the entries
                    // run from focused cases down to plain enabled. The .Value reads need each of
                    // those colors to have a value.
                    Control.CompoundDrawableTintList = new ColorStateListBuilder(5)
                    {
                        [new[] { Android.Resource.Attribute.StateFocused, Android.Resource.Attribute.StatePressed }] = customFontImageSource.Android_FocusedPressedColor.Value,
                        [new[] { Android.Resource.Attribute.StateFocused}] = customFontImageSource.FocusedColor.Value,
                        [new[] { -Android.Resource.Attribute.StateEnabled}] = customFontImageSource.DisabledColor.Value,
                        [new[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StatePressed }] = customFontImageSource.Android_PressedColor.Value,
                        [new[] { Android.Resource.Attribute.StateEnabled}] = customFontImageSource.Color
                    };
                }
                else
                {
                    // Other sources keep their own colors, so any tint left by a font icon is
                    // cleared.
                    Control.CompoundDrawablePadding = RendererHelper.DpToPixels(Element.ImageSpacing);
                    Control.CompoundDrawableTintList = null;
                }

                var res = Context.Resources;
                // The handler is chosen by the source; the loaded bitmap is wrapped with right,
                // vertically centered gravity.
                var handler = RendererHelper.GetImageSourceHandler(imageSource);
                var bitmap = await handler.LoadImageAsync(imageSource, Context);

                return new BitmapDrawable(res, bitmap)
                {
                    Gravity = GravityFlags.Right | GravityFlags.CenterVertical
                };
            }

            return null;
        }

        /// <summary>
        /// Built fresh on each read from the element's current colors. Focused, with or without
        /// pressed, uses BackgroundFocusedColor; otherwise the enabled or disabled state decides.
        /// </summary>
        protected Android.Content.Res.ColorStateList BackgroundColorStateList => new ColorStateListBuilder(4)
        {
            [new[] { Android.Resource.Attribute.StateFocused, Android.Resource.Attribute.StatePressed }] = Element.BackgroundFocusedColor,
            [new[] { Android.Resource.Attribute.StateFocused }] = Element.BackgroundFocusedColor,
            [new[] { Android.Resource.Attribute.StateEnabled }] = Element.BackgroundColor,
            [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.BackgroundDisabledColor
        };

        /// <summary>
        /// With first-match order, focused and pressed gives Android_BorderFocusedPressedColor.
        /// Enabled and pressed but not focused passes the first three entries and gets
        /// Android_BorderPressedColor.
        /// </summary>
        protected Android.Content.Res.ColorStateList BorderColorStateList => new ColorStateListBuilder(5)
        {
            [new[] { Android.Resource.Attribute.StateFocused, Android.Resource.Attribute.StatePressed }] = Element.Android_BorderFocusedPressedColor,
            [new[] { Android.Resource.Attribute.StateFocused }] = Element.BorderFocusedColor,
            [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.BorderDisabledColor,
            [new[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StatePressed }] = Element.Android_BorderPressedColor,
            [new[] { Android.Resource.Attribute.StateEnabled }] = Element.BorderColor
        };

        /// <summary>
        /// Sets the content description from the element's accessibility value, through an
        /// extension that also receives the element.
        /// </summary>
        protected void UpdateAccessibility()
        {
            HandleException(() =>
            {
                Control.SetContentDescription(Element, Element.GetAccessibilityValue());
            });
        }

        /// <summary>
        /// Left empty so the base renderer does not apply the automation id itself; AutomationId
        /// changes reach the control only through UpdateAccessibility.
        /// </summary>
        protected override void SetAutomationId(string id)
        {
            return;
        }

        /// <summary>
        /// Likewise left empty, so the base content description never overwrites the one set by
        /// UpdateAccessibility.
        /// </summary>
        protected override void SetContentDescription()
        {
            return;
        }

        /// <summary>
        /// Paints the Filled background as a vertical linear gradient: background color down to the
        /// border start, then border color to the bottom edge, which gives a bottom line of
        /// BorderWidth.
        /// </summary>
        protected class BottomBorderShaderFactory : ShapeDrawable.ShaderFactory
        {
            /// <summary>
            /// Captured at construction; colors are resolved from these on every resize.
            /// </summary>
            protected readonly CustomDatePicker _element;
            protected readonly AView _control;
            protected readonly global::Android.Content.Res.ColorStateList _backgroundColors;
            protected readonly global::Android.Content.Res.ColorStateList _borderColors;

            public BottomBorderShaderFactory(CustomDatePicker element, AView control, global::Android.Content.Res.ColorStateList backgroundColors, global::Android.Content.Res.ColorStateList borderColors)
            {
                _element = element;
                _control = control;
                _backgroundColors = backgroundColors;
                _borderColors = borderColors;
            }

            /// <summary>
            /// The gradient spans the element's height converted from dp. Example: Height 40 and
            /// BorderWidth 2 give borderStart 1 - 2/40 = 0.95, so the top 95% is background and the
            /// last 5% is border. A height of 0 gives 1, which leaves no visible border.
            /// </summary>
            public override Shader Resize(int width, int height)
            {
                var borderStart = _element.Height == 0 ? 1 : (float)(1d - (_element.BorderWidth / _element.Height));
                var drawableState = _control.GetDrawableState();
                var backgroundColor = _backgroundColors.GetColorForState(drawableState, _element.BackgroundColor.ToAndroid());
                // If no border state matches, the border falls back to transparent.
                var borderColor = _borderColors.GetColorForState(drawableState, Color.Transparent.ToAndroid());

                // Two stops at the same position create a hard edge instead of a blend.
                return new LinearGradient(
                    0, 0,
                    0, RendererHelper.DpToPixels(_element.Height),
                    new[] { backgroundColor, backgroundColor, borderColor, borderColor },
                    new[] { 0, borderStart, borderStart, 1 },
                    Shader.TileMode.Clamp);
            }
        }
    }
}
