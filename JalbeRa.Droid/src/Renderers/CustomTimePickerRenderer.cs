/*
 * Renders a CustomTimePicker on Android as a styled EditText whose padding, background, border,
 * text, placeholder, icons and accessibility follow the element's properties. OnElementChanged
 * applies every aspect once, and OnElementPropertyChanged then reapplies only the aspect a changed
 * property touches. Each update runs its Control access through HandleException or
 * HandleExceptionAsync. Icons load asynchronously from the element's two image sources, and the
 * renderer also listens to those sources' own PropertyChanged events through the two tracked
 * fields. The Filled variant draws a bottom-only border with the nested shader factory, while the
 * Outlined variant uses a stroked GradientDrawable.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using JalbeRa.Controls;
using JalbeRa.Droid.Renderers;
using GravityFlags = Android.Views.GravityFlags;
using JalbeRa.Droid.Helpers;
using JalbeRa.Extensions;
[assembly: ExportRenderer(typeof(CustomTimePicker), typeof(CustomTimePickerRenderer))]
namespace JalbeRa.Droid.Renderers
{
    /// <summary>
    /// Android renderer registered for CustomTimePicker by the ExportRenderer attribute above the
    /// namespace.
    /// </summary>
    public class CustomTimePickerRenderer : TimePickerRenderer
    {
        /// <summary>
        /// The element that this renderer is for.
        /// </summary>
        new protected CustomTimePicker Element => base.Element as CustomTimePicker;

        /// <summary>
        /// The image source instances OnImageSourcePropertyChanged is currently attached to, kept
        /// so the handler can be detached from those same instances after the element's properties
        /// point elsewhere.
        /// </summary>
        private ImageSource _subscribedLeftImageSource;
        private ImageSource _subscribedImageSource;

        /// <summary>
        /// Handles an exception using <see cref="RendererHelper.HandleException"/>.
        /// </summary>
        /// <param name="action">The action to handle.</param>
        protected void HandleException(Action action)
        {
            // The generic arguments tie the helper to this renderer, the Forms TimePicker element
            // type and the EditText native control.
            RendererHelper.HandleException<CustomTimePickerRenderer, Xamarin.Forms.TimePicker, EditText>(this, action);
        }

        /// <summary>
        /// Handles an exception in an <see cref="Task"/> using <see cref="RendererHelper.HandleException"/>.
        /// </summary>
        /// <param name="asyncAction">The action to handle.</param>
        protected Task HandleExceptionAsync(Func<Task> asyncAction)
        {
            // Async counterpart of HandleException, used by UpdateIconAsync so that failures
            // inside awaited image loading go through the same helper.
            return RendererHelper.HandleExceptionAsync<CustomTimePickerRenderer, Xamarin.Forms.TimePicker, EditText>(this, asyncAction);
        }

        /// <summary>
        /// Constructs the <see cref="CustomTimePickerRenderer"/> with the given context.
        /// </summary>
        public CustomTimePickerRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Called when the element changes - used to update the visuals
        /// </summary>
        /// <param name="e">The new and old elements.</param>
        protected override async void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.TimePicker> e)
        {
            base.OnElementChanged(e);

            // The base call may leave no native control, and every update below dereferences
            // Control.
            if (Control is null) return;
            // Also true when NewElement is null, so a detached renderer or a plain TimePicker gets
            // only the base behavior.
            if (e.NewElement is not CustomTimePicker) return;

            UpdateGravity();
            UpdatePadding();
            UpdateBackgroundAndBorderColor();
            UpdatePlaceholder();
            UpdatePlaceholderColor();
            UpdateAccessibility();

            // Recorded before subscribing, so a later property change detaches the handler from
            // exactly these instances.
            _subscribedLeftImageSource = Element.LeftImageSource;
            _subscribedImageSource = Element.ImageSource;
            if(Element.LeftImageSource is not null)
                Element.LeftImageSource.PropertyChanged += OnImageSourcePropertyChanged;

            if(Element.ImageSource is not null)
                Element.ImageSource.PropertyChanged += OnImageSourcePropertyChanged;

            // Icons come last because loading is asynchronous; the method returns to its caller at
            // this await, with all synchronous styling already applied.
            await UpdateIconAsync();           
        }

        /// <summary>
        /// Called when the element's property changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event.</param>
        protected override async void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                // Only horizontal padding is exposed, and UpdatePadding always sets top and bottom
                // to zero.
                case nameof(Element.PaddingLeft):
                case nameof(Element.PaddingRight):
                    UpdatePadding();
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
                case nameof(Element.IsBorderVisible):
                // The Filled variant resolves colors for the current state when it is built, and
                // its shader uses Height, so focus and height changes rebuild the background.
                case nameof(Element.IsFocused):
                case nameof(Element.Height):
                case nameof(Element.Variant):
                    UpdateBackgroundAndBorderColor();
                    break;

                case nameof(Element.AutomationId):
                    UpdateAccessibility();
                    break;

                // UpdateText only clears the text when the value is hidden.
                case nameof(Element.IsValueVisible):
                    UpdateText();
                    break;

                case nameof(Element.TextColor):
                case nameof(Element.TextDisabledColor):
                    UpdateTextColor();
                    break;

                case nameof(Element.Placeholder):
                    UpdatePlaceholder();
                    break;

                case nameof(Element.PlaceholderColor):
                case nameof(Element.PlaceholderDisabledColor):
                    UpdatePlaceholderColor();
                    break;

                // The handler is moved from the previously watched sources to the current ones,
                // so each source calls the icon update once.
                case nameof(Element.ImageSpacing):
                // ImageSpacing only feeds CompoundDrawablePadding, but it goes through the same
                // resubscribe-and-reload path as the source properties.
                case nameof(Element.ImageSource):
                case nameof(Element.LeftImageSource):
                    if (_subscribedLeftImageSource is not null)
                        _subscribedLeftImageSource.PropertyChanged -= OnImageSourcePropertyChanged;
                    if (_subscribedImageSource is not null)
                        _subscribedImageSource.PropertyChanged -= OnImageSourcePropertyChanged;
                    _subscribedLeftImageSource = Element.LeftImageSource;
                    _subscribedImageSource = Element.ImageSource;
                    if (Element.LeftImageSource is not null)
                        Element.LeftImageSource.PropertyChanged += OnImageSourcePropertyChanged;

                    if (Element.ImageSource is not null)
                        Element.ImageSource.PropertyChanged += OnImageSourcePropertyChanged;

                    await UpdateIconAsync();
                    break;
            }
        }

        /// <summary>
        /// A listener for <see cref="FontImageSource"/> property changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The property change event.</param>
        protected async void OnImageSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on either watched source, such as a glyph or color, reloads both
            // icons, not just the one that changed.
            await UpdateIconAsync();
        }


        /// <summary>
        /// Updates the gravity.
        /// </summary>
        protected void UpdateGravity()
        {
            HandleException(() =>
            {
                // Only vertical centering is set, leaving horizontal alignment to the control's
                // default.
                Control.Gravity = GravityFlags.CenterVertical;
            });
        }

        /// <summary>
        /// Updates the text.
        /// </summary>
        protected void UpdateText()
        {
            HandleException(() =>
            {
                // With the value hidden the text is emptied, so the EditText shows the Hint set by
                // UpdatePlaceholder instead.
                if (!Element.IsValueVisible)
                {
                    Control.Text = null;
                }
            });
        }

        /// <summary>
        /// Updates the placeholder.
        /// </summary>
        protected void UpdatePlaceholder()
        {
            HandleException(() =>
            {
                // Android shows the hint only while the text is empty.
                Control.Hint = Element.Placeholder;
            });
        }

        /// <summary>
        /// Updates the color of the placeholder.
        /// </summary>
        protected void UpdatePlaceholderColor()
        {
            HandleException(() =>
            {
                // Two entries: PlaceholderColor when enabled and PlaceholderDisabledColor when
                // not.
                Control.SetHintTextColor(new ColorStateListBuilder(2)
                {
                    [new[] { Android.Resource.Attribute.StateEnabled }] = Element.PlaceholderColor,
                    [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.PlaceholderDisabledColor
                });
            });
        }

        /// <summary>
        /// Updates the color of the text.
        /// </summary>
        protected override void UpdateTextColor()
        {
            // Overrides the base text color handling so the disabled state gets TextDisabledColor
            // through a state list.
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
        /// Updates the padding.
        /// </summary>
        protected void UpdatePadding()
        {
            HandleException(() =>
            {
                // Element padding is in dp, converted with RendererHelper.DpToPixels; the vertical
                // padding is forced to zero.
                Control.SetPadding(RendererHelper.DpToPixels(Element.PaddingLeft), 0, RendererHelper.DpToPixels(Element.PaddingRight), 0);
            });
        }

        /// <summary>
        /// Updates the background and border color.
        /// </summary>
        protected void UpdateBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                // Any Variant value other than Filled, including unknown ones, falls through to
                // the outlined style.
                switch (Element.Variant)
                {
                    case CustomTimePicker.VariantEnum.Outlined:
                    default:
                        UpdateOutlinedBackgroundAndBorderColor();
                        break;
                    case CustomTimePicker.VariantEnum.Filled:
                        UpdateFilledBackgroundAndBorderColor();
                        break;
                }
            });
        }

        /// <summary>
        /// Updates the outlined background and border color.
        /// </summary>
        protected void UpdateOutlinedBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                // GradientDrawable accepts ColorStateLists for both fill and stroke and resolves
                // them against the view's drawable state itself, so focus and press recolor it
                // without a rebuild.
                var shape = new GradientDrawable();
                shape.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));
                // Stroke width is BorderWidth in dp converted to pixels, and the stroke follows
                // the border state list.
                shape.SetStroke(RendererHelper.DpToPixels(Element.BorderWidth), BorderColorStateList);
                shape.SetColor(BackgroundColorStateList);

                Control.SetBackground(shape);
            });
        }

        /// <summary>
        /// Updates the filled background and border color.
        /// </summary>
        protected void UpdateFilledBackgroundAndBorderColor()
        {
            HandleException(() =>
            {
                // PaintDrawable is used here because it accepts a ShaderFactory, which draws the
                // background with a border band at the bottom.
                var shape = new PaintDrawable
                {
                    Shape = new RectShape()
                };
                shape.SetCornerRadius(RendererHelper.DpToPixels(Element.CornerRadius));

                // The shader is used only when a border should show, meaning it is visible and
                // BorderColor is not transparent; otherwise a single tint is resolved now from the
                // current drawable state, falling back to BackgroundColor, and stays until the
                // next rebuild.
                if (Element.IsBorderVisible && Element.BorderColor != Xamarin.Forms.Color.Transparent)
                    shape.SetShaderFactory(new BottomBorderShaderFactory(Element, Control, BackgroundColorStateList, BorderColorStateList));
                else shape.SetTint(BackgroundColorStateList.GetColorForState(Control.GetDrawableState(), Element.BackgroundColor.ToAndroid()));

                Control.SetBackground(shape);
            });
        }

        /// <summary>
        /// Updates the icon.
        /// </summary>
        async protected Task UpdateIconAsync()
        {
            await HandleExceptionAsync(async () =>
            {
                // Compound drawable tint lists need API 23 or later, so on older versions no icons
                // are set at all.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    // Both loads go through GetBitmapDrawable, which also sets
                    // CompoundDrawablePadding and CompoundDrawableTintList. The left icon loads
                    // second, so when both sources are present its tint settings are the ones that
                    // remain.
                    var icon = await GetBitmapDrawable(Element.ImageSource);
                    var leftIcon = await GetBitmapDrawable(Element.LeftImageSource);

                    // Relative placement: the left source goes to the start side and ImageSource
                    // to the end side, with top and bottom empty.
                    Control.SetCompoundDrawablesRelativeWithIntrinsicBounds(leftIcon, null, icon, null);
                }
            });
        }

        /// <summary>
        /// Gets a bitmap drawable for the given <paramref name="source"/>.
        /// </summary>
        /// <param name="source">The image source.</param>
        async protected Task<BitmapDrawable> GetBitmapDrawable(ImageSource source)
        {
            if (source is not null)
            {
                // An empty FontImageSource yields no icon and returns before padding or tint are
                // touched.
                if ((source as FontImageSource)?.IsEmpty ?? false) return null;

                // Sets the icon color.
                if (source is CustomFontImageSource customSource)
                {
                    // The glyph is rendered in white and then colored per state by the tint list
                    // below, instead of keeping the source's own fixed color.
                    source = customSource.ToInvariantFontImageSource(Xamarin.Forms.Color.White);
                    Control.CompoundDrawablePadding = RendererHelper.DpToPixels(Element.ImageSpacing);
                    // Android's ColorStateList uses the first entry whose states match, so the
                    // entries run from most to least specific. For example, enabled and pressed
                    // but not focused skips both focused entries and the disabled entry, then gets
                    // Android_PressedColor.
                    Control.CompoundDrawableTintList = new ColorStateListBuilder(5)
                    {
                        [new[] { Android.Resource.Attribute.StateFocused, Android.Resource.Attribute.StatePressed }] = customSource.Android_FocusedPressedColor.Value,
                        [new[] { Android.Resource.Attribute.StateFocused }] = customSource.FocusedColor.Value,
                        [new[] { -Android.Resource.Attribute.StateEnabled }] = customSource.DisabledColor.Value,
                        [new[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StatePressed }] = customSource.Android_PressedColor.Value,
                        [new[] { Android.Resource.Attribute.StateEnabled }] = customSource.Color
                    };
                }
                else
                {
                    // A plain image source keeps its own colors, so any tint left from a custom
                    // source is cleared.
                    Control.CompoundDrawablePadding = RendererHelper.DpToPixels(Element.ImageSpacing);
                    Control.CompoundDrawableTintList = null;
                }

                var resources = Context.Resources;
                var handler = RendererHelper.GetImageSourceHandler(source);
                // The handler is chosen by the concrete source type, and the result is wrapped as
                // a drawable using the context's resources.
                var image = await handler.LoadImageAsync(source, Context);
                return new BitmapDrawable(resources, image)
                {
                    Gravity = GravityFlags.CenterVertical | GravityFlags.Right
                };
            }

            // A null source means no drawable on that side.
            return null;
        }

        /// <summary>
        /// The background <see cref="ColorStateList"/>.
        /// </summary>
        protected ColorStateList BackgroundColorStateList => new ColorStateListBuilder(4)
        {
            [new[] { Android.Resource.Attribute.StateFocused, Android.Resource.Attribute.StatePressed }] = Element.BackgroundFocusedColor,
            [new[] { Android.Resource.Attribute.StateFocused }] = Element.BackgroundFocusedColor,
            [new[] { Android.Resource.Attribute.StateEnabled }] = Element.BackgroundColor,
            [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.BackgroundDisabledColor
        };

        /// <summary>
        /// The border <see cref="ColorStateList"/>.
        /// </summary>
        protected ColorStateList BorderColorStateList => new ColorStateListBuilder(5)
        {
            [new[] { Android.Resource.Attribute.StateFocused, Android.Resource.Attribute.StatePressed }] = Element.Android_BorderFocusedPressedColor,
            [new[] { Android.Resource.Attribute.StateFocused }] = Element.BorderFocusedColor,
            [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.BorderDisabledColor,
            [new[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StatePressed }] = Element.Android_BorderPressedColor,
            [new[] { Android.Resource.Attribute.StateEnabled }] = Element.BorderColor
        };

        /// <summary>
        /// Updates accessibility properties.
        /// </summary>
        protected void UpdateAccessibility()
        {
            HandleException(() =>
            {
                Control.SetContentDescription(Element, Element.GetAccessibilityValue());
            });
        }

        /// <summary>
        /// No-op override so the base renderer's automation id handling does not run.
        /// </summary>
        protected override void SetAutomationId(string id)
        {
            return;
        }

        /// <summary>
        /// No-op override so the base description is not applied, leaving UpdateAccessibility as
        /// the only place that sets it.
        /// </summary>
        protected override void SetContentDescription()
        {
            return;
        }

        /// <summary>
        /// Draws the Filled background as a vertical gradient with hard stops: background color
        /// above and border color in a bottom band as tall as BorderWidth. PaintDrawable asks it
        /// for a new shader on each Resize.
        /// </summary>
        protected class BottomBorderShaderFactory : ShapeDrawable.ShaderFactory
        {
            /// <summary>
            /// The associated time picker.
            /// </summary>
            protected readonly CustomTimePicker _element;

            /// <summary>
            /// The associated <see cref="Android.Views.View"/> control.
            /// </summary>
            protected readonly global::Android.Views.View _control;

            /// <summary>
            /// The background color state list.
            /// </summary>
            protected readonly ColorStateList _backgroundColors;

            /// <summary>
            /// The border color state list.
            /// </summary>
            protected readonly ColorStateList _borderColors;

            /// <summary>
            /// Constructs a new <see cref="BottomBorderShaderFactory"/> using the given control, element, <paramref name="backgroundColors"/>, and <paramref name="borderColors"/>.
            /// </summary>
            public BottomBorderShaderFactory(CustomTimePicker element, global::Android.Views.View control, ColorStateList backgroundColors, ColorStateList borderColors)
            {
                // The color lists are kept whole and resolved against the control's state inside
                // Resize, not here.
                _element = element;
                _control = control;
                _backgroundColors = backgroundColors;
                _borderColors = borderColors;
            }

            /// <summary>
            /// Resizes the shader to the given <paramref name="width"/> and <paramref name="height"/>.
            /// </summary>
            /// <param name="width">The updated width.</param>
            /// <param name="height">The updated height.</param>
            public override Android.Graphics.Shader Resize(int width, int height)
            {
                // The fraction of the height where the border begins. For example, Height 48 and
                // BorderWidth 2 give 1 - 2/48 ≈ 0.958, so the bottom 2 units use the border color.
                // With Height 0 the value is 1 and the band has no size.
                var borderStart = _element.Height == 0 ? 1 : (float)(1f - _element.BorderWidth / _element.Height);
                // The state is read at resize time, so colors match the control's state when the
                // shader is created.
                var state = _control.GetDrawableState();
                var backgroundColor = _backgroundColors.GetColorForState(state, _element.BackgroundColor.ToAndroid());
                // With no matching border entry the band is transparent.
                var borderColor = _borderColors.GetColorForState(state, Xamarin.Forms.Color.Transparent.ToAndroid());

                // A vertical gradient from the top to the element's Height in pixels. The repeated
                // stop at borderStart creates a sharp edge instead of a blend, and Clamp extends
                // the border color past the end.
                return new global::Android.Graphics.LinearGradient
                (
                    0,
                    0,
                    0,
                    RendererHelper.DpToPixels(_element.Height),
                    new[] { backgroundColor, backgroundColor, borderColor, borderColor },
                    new[] { 0f, borderStart, borderStart, 1f },
                    global::Android.Graphics.Shader.TileMode.Clamp
                );
            }
        }
    }
}
