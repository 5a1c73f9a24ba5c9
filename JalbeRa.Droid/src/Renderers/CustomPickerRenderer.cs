/*
 * Renders the CustomPicker control on Android by styling its native EditText: placeholder and text
 * colours that change when the control is disabled, side padding, start and end icons loaded from
 * image sources, and a background drawn either as an outlined rounded box or as a filled box with
 * a bottom border. OnElementPropertyChanged maps each changed property to one update method, and
 * each update runs inside the shared exception helper. Two fields remember which image sources are
 * being watched, so that a change inside a source also reloads the icons. The base renderer's own
 * accessibility setters are turned off, which leaves UpdateAccessibility as the only place that
 * writes the automation data.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using Android.Widget;
using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using Build = Android.OS.Build;
using BuildVersionCodes = Android.OS.BuildVersionCodes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using AView = Android.Views.View;
using ContextCompat = AndroidX.Core.Content.ContextCompat;
using JalbeRa.Extensions;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomPicker), typeof(JalbeRa.Droid.Renderers.CustomPickerRenderer))]
namespace JalbeRa.Droid.Renderers
{
    /// <summary>
    /// Implementation of Custom Picker Renderer for Android
    /// </summary>
    public class CustomPickerRenderer : PickerRenderer
    {
        /// <summary>
        /// Element property.
        /// </summary>
        protected new CustomPicker Element => base.Element as CustomPicker;

        /// <summary>
        /// Left image source that currently has OnImageSourcePropertyChanged attached; it is kept
        /// so the handler can be detached when the element gets a different source.
        /// </summary>
        private ImageSource _subscribedLeftImageSource;
        /// <summary>
        /// Same as the field above, for the end-side ImageSource.
        /// </summary>
        private ImageSource _subscribedImageSource;

        #region Helpers

        /// <summary>
        /// Error Handler.
        /// Should be Used Instead of With Try Catch
        /// </summary>
        /// <param name="action"></param>
        protected void HandleException(Action action)
        {
            // The generic arguments give the shared helper this renderer, the Forms Picker and the
            // native EditText types.
            RendererHelper.HandleException<CustomPickerRenderer, Picker, EditText>(this, action);
        }

        /// <summary>
        /// Error Handler For Async Methods.
        /// Should be Used Instead of With Try Catch
        /// </summary>
        /// <param name="asyncAction"></param>
        protected Task HandleExceptionAsync(Func<Task> asyncAction)
        {
            // Async form of the wrapper above; callers await the returned task so that work
            // started inside the lambda completes under the helper.
            return RendererHelper.HandleExceptionAsync<CustomPickerRenderer, Picker, EditText>(this, asyncAction);
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomPickerRenderer"/> class.
        /// </summary>
        public CustomPickerRenderer(Android.Content.Context context) : base(context)
        {
        }

        #region Events

        /// <summary>
        /// Only accessibility is applied when an element is attached; the other visual updates run
        /// when their properties change.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
            // NewElement is null when the renderer is being detached, so nothing is read from the
            // element in that case.
            if (e.NewElement != null)
                UpdateAccessibility();
        }

        /// <summary>
        /// This is async void because it overrides an event-style handler; only the image branch
        /// awaits anything.
        /// </summary>
        protected override async void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Property names are grouped by the update they trigger, so any one of several related
            // properties rebuilds the whole group.
            switch (e.PropertyName)
            {
                case nameof(CustomPicker.Placeholder):
                    UpdatePlaceholder();
                    break;
                case nameof(CustomPicker.PlaceholderColor):
                case nameof(CustomPicker.PlaceholderDisabledColor):
                    UpdatePlaceholderColor();
                    break;
                case nameof(Picker.TextColor):
                case nameof(CustomPicker.TextDisabledColor):
                    UpdateTextColor();
                    break;
                case nameof(CustomPicker.ImageSpacing):
                case nameof(CustomPicker.ImageSource):
                case nameof(CustomPicker.LeftImageSource):
                    // The handler is moved from the previously watched sources to the current
                    // ones, so each source calls the icon update once.
                    if (_subscribedLeftImageSource is not null)
                        _subscribedLeftImageSource.PropertyChanged -= OnImageSourcePropertyChanged;
                    if (_subscribedImageSource is not null)
                        _subscribedImageSource.PropertyChanged -= OnImageSourcePropertyChanged;
                    // The sources are stored before subscribing so the next image change can
                    // detach from exactly these instances.
                    _subscribedLeftImageSource = Element.LeftImageSource;
                    _subscribedImageSource = Element.ImageSource;
                    if (Element.LeftImageSource is not null)
                        Element.LeftImageSource.PropertyChanged += OnImageSourcePropertyChanged;
                    if (Element.ImageSource is not null)
                        Element.ImageSource.PropertyChanged += OnImageSourcePropertyChanged;
                    // Both icons are reloaded whichever of the three properties changed, because
                    // spacing and tint are applied while each icon is loaded.
                    await UpdateIconAsync();
                    break;
                case nameof(CustomPicker.PaddingLeft):
                case nameof(CustomPicker.PaddingRight):
                    UpdatePadding();
                    break;
                case nameof(CustomPicker.BorderWidth):
                case nameof(CustomPicker.Android_BorderPressedColor):
                case nameof(CustomPicker.Android_BorderFocusedPressedColor):
                case nameof(CustomPicker.BackgroundColor):
                case nameof(CustomPicker.BackgroundDisabledColor):
                case nameof(CustomPicker.BackgroundFocusedColor):
                case nameof(CustomPicker.BorderColor):
                case nameof(CustomPicker.BorderDisabledColor):
                case nameof(CustomPicker.BorderFocusedColor):
                // Focus is included because the filled variant reads the tint or shader colours
                // from the control's state at the moment the drawable is built, so a focus change
                // needs a rebuild.
                case nameof(CustomPicker.IsFocused):
                case nameof(CustomPicker.IsBorderVisible):
                case nameof(CustomPicker.CornerRadius):
                // Height is included because the filled variant's bottom-border gradient is sized
                // from the element height.
                case nameof(CustomPicker.Height):
                case nameof(CustomPicker.Variant):
                    UpdateBackgroundAndBorderColor();
                    break;
                case nameof(CustomPicker.AutomationId):
                    UpdateAccessibility();
                    break;
            }
        }

        /// <summary>
        /// Raised by a watched image source; any change inside either source reloads both icons.
        /// </summary>
        protected async void OnImageSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            await UpdateIconAsync();
        }

        #endregion

        /// <summary>
        /// Update element content gravity on the native side.
        /// It must be vertically centered
        /// </summary>
        protected void UpdateGravity()
        {
            HandleException(() =>
            {
                Control.Gravity = GravityFlags.CenterVertical;
            });
        }

        /// <summary>
        /// Update element placeholder.
        /// </summary>
        protected void UpdatePlaceholder()
        {
            HandleException(() =>
            {
                Control.Hint = Element.Placeholder;
            });
        }

        /// <summary>
        /// Update element placeholder color.
        /// </summary>
        protected void UpdatePlaceholderColor()
        {
            HandleException(() =>
            {
                // A negative state attribute matches when that state is absent, so the second
                // entry supplies the hint colour while the control is disabled.
                Control.SetHintTextColor(new ColorStateListBuilder
                {
                    [new[] { Android.Resource.Attribute.StateEnabled }] = Element.PlaceholderColor,
                    [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.PlaceholderDisabledColor
                });
            });
        }

        /// <summary>
        /// Update element text color.
        /// </summary>
        protected void UpdateTextColor()
        {
            HandleException(() =>
            {
                // Uses the same enabled and disabled pairing as the placeholder colours.
                Control.SetTextColor(new ColorStateListBuilder
                {
                    [new[] { Android.Resource.Attribute.StateEnabled }] = Element.TextColor,
                    [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.TextDisabledColor
                });
            });
        }

        /// <summary>
        /// Update element padding.
        /// </summary>
        protected void UpdatePadding()
        {
            HandleException(() =>
            {
                // The left and right values are converted from dp, and the top and bottom padding
                // are always set to zero.
                Control.SetPadding(RendererHelper.DpToPixels(Element.PaddingLeft), 0, RendererHelper.DpToPixels(Element.PaddingRight), 0);
            });
        }

        /// <summary>
        /// Update element icon.
        /// </summary>
        protected async Task UpdateIconAsync()
        {
            await HandleExceptionAsync(async () =>
            {
                // Icons are only set on API 23 (Marshmallow) and above; on older versions the
                // compound drawables are left unchanged.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    // The end icon is loaded before the left icon; the order matters because each
                    // load also resets the control's shared drawable tint and padding.
                    BitmapDrawable icon = await GetBitmapDrawable(Element.ImageSource);
                    BitmapDrawable leftIcon = await GetBitmapDrawable(Element.LeftImageSource);

                    // The relative setter puts leftIcon at the start side and icon at the end
                    // side, so they swap in right-to-left layouts.
                    Control.SetCompoundDrawablesRelativeWithIntrinsicBounds(leftIcon, null, icon, null);
                }
            });
        }

        /// <summary>
        /// Get Icon for Picker.
        /// If source type is image or sf symbols reeturns resource icon
        /// If source type is font returns font icon
        /// </summary>
        protected async Task<BitmapDrawable> GetBitmapDrawable(ImageSource source)
        {
            // A missing source gives no drawable, and that side is then cleared by
            // SetCompoundDrawablesRelativeWithIntrinsicBounds.
            if (source is null)
                return null;

            ImageSource imageSource = source;

            // An empty font glyph also yields no drawable, before any tint or padding is changed.
            if (imageSource is FontImageSource fontImageSource && fontImageSource.IsEmpty)
                return null;

            if (imageSource is CustomFontImageSource customFontImageSource)
            {
                // The glyph is rendered in white so that the state tint list below supplies its
                // visible colour.
                imageSource = customFontImageSource.ToInvariantFontImageSource(Xamarin.Forms.Color.White);

                // CompoundDrawableTintList applies to every compound drawable on the TextView.
                // UpdateIconAsync loads the left source second, so when both sources are set, the
                // left source's tint and padding replace those set for the end icon.
                Control.CompoundDrawablePadding = RendererHelper.DpToPixels(Element.ImageSpacing);
                // The combined pressed-and-focused entry is listed before the focused-only entry
                // so it is reached first under Android's first-matching-entry rule. The disabled
                // entry comes before the enabled ones for the same reason.
                Control.CompoundDrawableTintList = new ColorStateListBuilder
                {
                    [new[] { Android.Resource.Attribute.StatePressed, Android.Resource.Attribute.StateFocused }] = customFontImageSource.Android_FocusedPressedColor.Value,
                    [new[] { Android.Resource.Attribute.StateFocused }] = customFontImageSource.FocusedColor.Value,
                    [new[] { -Android.Resource.Attribute.StateEnabled }] = customFontImageSource.DisabledColor.Value,
                    [new[] { Android.Resource.Attribute.StatePressed, Android.Resource.Attribute.StateEnabled }] = customFontImageSource.Android_PressedColor.Value,
                    [new[] { Android.Resource.Attribute.StateEnabled }] = customFontImageSource.Color,
                };
            }
            else
            {
                Control.CompoundDrawablePadding = RendererHelper.DpToPixels(Element.ImageSpacing);
                // Plain images keep their own colours, so any tint left from an earlier font icon
                // is removed.
                Control.CompoundDrawableTintList = null;
            }

            var resources = Context.Resources;
            // The handler is chosen from the source type, so file, resource and font sources are
            // each loaded by their matching loader.
            var imageHandler = RendererHelper.GetImageSourceHandler(imageSource);

            // Each source goes through the image handler matching its type.
            var iconBitmap = await imageHandler.LoadImageAsync(imageSource, Context);
            // Resources are passed so the bitmap is scaled for the screen density.
            return new BitmapDrawable(resources, iconBitmap)
            {
                Gravity = GravityFlags.CenterVertical | GravityFlags.Right
            };
        }

        /// <summary>
        /// Update background and border color.
        /// Calls method depeding on picker variant.
        /// </summary>
        protected void UpdateBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                // Any variant other than Filled, including an unset one, falls back to the
                // outlined drawing.
                switch (Element.Variant)
                {
                    case CustomPicker.VariantEnum.Outlined:
                        UpdateOutlinedBackgroundAndBorderColor();
                        break;
                    case CustomPicker.VariantEnum.Filled:
                        UpdateFilledBackgroundAndBorderColor();
                        break;
                    default:
                        UpdateOutlinedBackgroundAndBorderColor();
                        break;
                }
            });
        }

        /// <summary>
        /// Update picker outlined container color and border.
        /// </summary>
        protected void UpdateOutlinedBackgroundAndBorderColor()
        {
            // GradientDrawable takes colour state lists for both stroke and fill, so it follows
            // focus, press and enabled changes without being rebuilt.
            var gradientDrawable = new GradientDrawable();
            gradientDrawable.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));
            gradientDrawable.SetStroke(RendererHelper.DpToPixels(Element.BorderWidth), BorderColorStateList);
            gradientDrawable.SetColor(BackgroundColorStateList);

            Control.SetBackground(gradientDrawable);
        }

        /// <summary>
        /// Update Picker filled container color and border.
        /// </summary>
        protected void UpdateFilledBackgroundAndBorderColor()
        {
            // PaintDrawable accepts a shader factory, which the bordered filled case needs to
            // paint the bottom band.
            var drawable = new PaintDrawable
            {
                Shape = new RectShape()
            };

            drawable.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));

            // A bottom border is drawn only when it is visible and not transparent; otherwise a
            // single flat tint is used.
            if (Element.IsBorderVisible && Element.BorderColor != Xamarin.Forms.Color.Transparent)
            {
                // The factory captures freshly built state lists, and its shader is created when
                // the drawable's bounds are set.
                drawable.SetShaderFactory(new BottomBorderShaderFactory(Element, Control, BackgroundColorStateList, BorderColorStateList));
            }
            else
            {
                // The tint is read once from the control's current drawable state, falling back to
                // the plain background colour; it only changes when this method runs again, for
                // example after IsFocused changes.
                drawable.SetTint(BackgroundColorStateList.GetColorForState(Control.GetDrawableState(), Element.BackgroundColor.ToAndroid()));
            }

            Control.SetBackground(drawable);
        }

        /// <summary>
        /// Gives current state of a control's background color.
        /// </summary>
        /// <value>The color of the background.</value>
        protected ColorStateList BackgroundColorStateList => new ColorStateListBuilder
        {
            [new[] { Android.Resource.Attribute.StateFocused, Android.Resource.Attribute.StatePressed }] = Element.BackgroundFocusedColor,
            [new[] { Android.Resource.Attribute.StateFocused }] = Element.BackgroundFocusedColor,
            [new[] { Android.Resource.Attribute.StateEnabled }] = Element.BackgroundColor,
            [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.BackgroundDisabledColor,
        };

        /// <summary>
        /// Gives color state of a border color.
        /// </summary>
        /// <value>The color of the border.</value>
        protected ColorStateList BorderColorStateList => new ColorStateListBuilder
        {
            [new[] { Android.Resource.Attribute.StateFocused, Android.Resource.Attribute.StatePressed }] = Element.Android_BorderFocusedPressedColor,
            [new[] { Android.Resource.Attribute.StateFocused }] = Element.BorderFocusedColor,
            [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.BorderDisabledColor,
            [new[] { Android.Resource.Attribute.StatePressed, Android.Resource.Attribute.StateEnabled }] = Element.Android_BorderPressedColor,
            [new[] { Android.Resource.Attribute.StateEnabled }] = Element.BorderColor,
        };

        /// <summary>
        /// Update element accessibility.
        /// </summary>
        protected void UpdateAccessibility()
        {
            HandleException(() =>
            {
                // The description is built from the element's accessibility value and written by
                // the renderer itself instead of by the base class.
                Control.SetContentDescription(Element, Element.GetAccessibilityValue());
            });
        }

        #region Disable Native Renderers Accessibility

        /// <summary>
        /// Left empty so the base renderer does not write the automation id itself;
        /// UpdateAccessibility handles it.
        /// </summary>
        protected override void SetAutomationId(string id)
        {
            return;
        }

        /// <summary>
        /// Left empty for the same reason, so the base class cannot overwrite the description set
        /// in UpdateAccessibility.
        /// </summary>
        protected override void SetContentDescription()
        {
            return;
        }
        #endregion
        /// <summary>
        /// Class that customizes color-states by essential whish colors are for root and whish for border
        /// </summary>
        protected class BottomBorderShaderFactory : ShapeDrawable.ShaderFactory
        {
            /// <summary>
            /// The element, control and colour lists are captured when
            /// UpdateFilledBackgroundAndBorderColor builds the drawable; a new factory is made on
            /// each background update.
            /// </summary>
            private readonly CustomPicker _element;
            private readonly AView _control;
            private readonly ColorStateList _backgroundColors;
            private readonly ColorStateList _borderColors;

            /// <summary>
            /// Initializes a new instance of the <see cref="BottomBorderShaderFactory"/> class.
            /// </summary>
            /// <param name="element">Element.</param>
            /// <param name="control">Control.</param>
            /// <param name="backgroundColors">Background color state list.</param>
            /// <param name="borderColors">Border color state list.</param>
            public BottomBorderShaderFactory(CustomPicker element, AView control, ColorStateList backgroundColors, ColorStateList borderColors)
            {
                _element = element;
                _control = control;
                _backgroundColors = backgroundColors;
                _borderColors = borderColors;
            }

            /// <summary>
            /// Resize.
            /// </summary>
            /// <returns>The shader</returns>
            /// <param name="width">Width.</param>
            /// <param name="height">Height.</param>
            public override Shader Resize(int width, int height)
            {
                // This gives the fraction of the height where the border band starts. For Height
                // 40 and BorderWidth 2, 1 - 2/40 = 0.95, so the bottom 5% becomes border. A height
                // of zero gives 1, which collapses the band and avoids dividing by zero.
                var borderStart = _element.Height == 0 ? 1 : (float)(1 - _element.BorderWidth / _element.Height);
                // Colours are chosen for the control's state at the moment the shader is created,
                // not at every draw.
                var drawableState = _control.GetDrawableState();
                var backgroundColor = _backgroundColors.GetColorForState(drawableState, _element.BackgroundColor.ToAndroid());
                // If no border entry matches the state, the border falls back to transparent.
                var borderColor = (_borderColors.GetColorForState(drawableState, Xamarin.Forms.Color.Transparent.ToAndroid()));

                // The gradient runs top to bottom over the element height in pixels rather than
                // the width and height parameters. Repeating each colour at the shared borderStart
                // stop gives a hard edge instead of a blend, and Clamp extends the border colour
                // past the end.
                return new LinearGradient
                  (0, 0,
                   0, RendererHelper.DpToPixels(_element.Height),
                   new[] { backgroundColor, backgroundColor, borderColor, borderColor },
                   new[] { 0f, borderStart, borderStart, 1f },
                   Shader.TileMode.Clamp);
            }
        }
    }
}
