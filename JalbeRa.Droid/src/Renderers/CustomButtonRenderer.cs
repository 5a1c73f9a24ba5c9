/*
 * Renders the CustomButton control on Android by turning its properties into settings on the
 * AppCompat button view. These cover a rounded GradientDrawable background whose stroke and fill
 * follow the enabled and pressed states, optionally wrapped in a ripple, plus text colour,
 * underline, gradient and shadow, icon tint, padding, minimum size, gravity and content
 * description. OnElementPropertyChanged sends each changed property name to one update method, and
 * every update runs inside HandleException. After each layout pass the first compound drawable has
 * its horizontal bounds moved, so the icon sits centred alone or beside its text. The base
 * automation id and content description setters are emptied, which leaves UpdateAccessibility to
 * set the description.
 */
using System;
using System.ComponentModel;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using AndroidX.Core.View;
using AndroidX.Core.Widget;
using JalbeRa.Controls;
using JalbeRa.Droid.Extensions;
using JalbeRa.Droid.Helpers;
using JalbeRa.Extensions;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Button = Xamarin.Forms.Button;
using ButtonRenderer = Xamarin.Forms.Platform.Android.AppCompat.ButtonRenderer;
using Color = Xamarin.Forms.Color;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomButton), typeof(JalbeRa.Droid.Renderers.CustomButtonRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomButtonRenderer : ButtonRenderer
    {
        /// <summary>
        /// Reused on every layout pass to read and rewrite the icon's bounds; only the left and
        /// right edges are changed, while top and bottom come from the drawable itself.
        /// </summary>
        private readonly Android.Graphics.Rect _drawableBounds = new Android.Graphics.Rect();

        public CustomButtonRenderer(Android.Content.Context context) : base(context) { }

        /// <summary>
        /// The <see cref="JalbeRa.Controls.CustomButton"/>
        /// </summary>
        protected new CustomButton Element => base.Element as CustomButton;

        /// <summary>
        /// The image source that currently carries OnImageSourcePropertyChanged, kept so that
        /// handler can be removed from it when ImageSource is replaced.
        /// </summary>
        private ImageSource _subscribedImageSource;

        /// <summary>
        /// Every update method passes its body here, so RendererHelper.HandleException receives
        /// this renderer together with the Forms and AppCompat button types it works on.
        /// </summary>
        protected void HandleException(Action action)
        => RendererHelper.HandleException<CustomButtonRenderer, Button, AndroidX.AppCompat.Widget.AppCompatButton>(this, action);

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            // Only the content description is set on attach; the other update methods here run
            // when their property changes.
            if (e.NewElement != null)
                UpdateAccessibility();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                // The old source is unsubscribed before the new one is subscribed; otherwise
                // changes on a replaced source would keep re-tinting this button.
                case nameof(Button.ImageSource):
                    if (_subscribedImageSource != null)
                        _subscribedImageSource.PropertyChanged -= OnImageSourcePropertyChanged;
                    _subscribedImageSource = Element.ImageSource;
                    if (Element.ImageSource != null)
                        Element.ImageSource.PropertyChanged += OnImageSourcePropertyChanged;
                    UpdateIconColorAndPosition();
                    break;
                case nameof(Button.Padding):
                    UpdatePadding();
                    break;
                // Stroke width is a single value, not a state list, so IsPressed is among these
                // names: a press must rebuild the background to swap in the pressed width.
                case nameof(Button.BackgroundColor):
                case nameof(Element.BackgroundDisabledColor):
                case nameof(Element.BackgroundPressedColor):
                case nameof(Element.BorderColor):
                case nameof(Element.BorderDisabledColor):
                case nameof(Element.BorderPressedColor):
                case nameof(Element.BorderWidth):
                case nameof(Element.BorderPressedWidth):
                case nameof(Element.BorderDisabledWidth):
                case nameof(Element.ContentLayout):
                case nameof(Element.CornerRadius):
                case nameof(Element.Android_HighlightColor):
                case nameof(Element.RoundedCorners):
                case nameof(Element.IsPressed):
                    UpdateBackground();
                    break;
                case nameof(Element.ShadowColor):
                    UpdateShadowColor();
                    break;
                case nameof(Element.TextUnderlined):
                    UpdateTextUnderlined();
                    break;
                case nameof(Element.TextColor):
                case nameof(Element.TextDisabledColor):
                case nameof(Element.TextPressedColor):
                    UpdateTextColor();
                    break;
                // Text is listed here because a horizontal gradient ends at the measured width of
                // the text.
                case nameof(Element.Text):
                case nameof(Element.TextGradientEndColor):
                case nameof(Element.TextGradientOrientation):
                case nameof(Element.TextGradientStartColor):
                case nameof(Element.TextHasGradient):
                    UpdateTextGradient();
                    break;
                case nameof(Element.TextHasShadow):
                case nameof(Element.TextShadowColor):
                    UpdateTextShadowColor();
                    break;
                case nameof(Element.Android_HasMinimalPadding):
                    UpdateHasMinimalPadding();
                    break;
                case nameof(Element.HorizontalContentAlignment):
                case nameof(Element.VerticalContentAlignment):
                    UpdateContentAlignment();
                    break;
                // The base setters for automation id and content description are overridden as
                // empty below, so this renderer alone sets the description.
                case nameof(AutomationIdService.AutomationId):
                    UpdateAccessibility();
                    break;
            }
        }

        /// <summary>
        /// Icon placement needs the final left and right edges, so it runs after the base layout.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            base.OnLayout(changed, left, top, right, bottom);
            UpdateAlignImageWithText(left, right);
        }

        protected void UpdateAlignImageWithText(int left, int right)
        => HandleException(() =>
        {
            Drawable drawable = null;

            // Relative drawables come in start, top, end, bottom order, and the first non-null one
            // is taken as the icon.
            var compoundDrawables = TextViewCompat.GetCompoundDrawablesRelative(Control);
            if (compoundDrawables != null)
            {
                foreach (var compoundDrawable in compoundDrawables)
                {
                    if (compoundDrawable != null)
                    {
                        drawable = compoundDrawable;
                        break;
                    }
                }
            }

            if (drawable != null)
            {
                var imageWidth = drawable.IntrinsicWidth;
                // CopyBounds keeps the drawable's current top and bottom, so only the horizontal
                // position changes below.
                drawable.CopyBounds(_drawableBounds);


                // Without text the icon is centred on its own; for example, a 200 px wide view, a
                // 48 px icon and 16 px left padding give (200 − 48) / 2 − 16 = 60, so the icon
                // spans 60 to 108 px.
                if (string.IsNullOrEmpty(Element.Text))
                {
                    var dx = ((right - left) - imageWidth) / 2 - Control.PaddingLeft;
                    _drawableBounds.Set(dx, _drawableBounds.Top, dx + imageWidth, _drawableBounds.Bottom);
                    drawable.Bounds = _drawableBounds;
                    return;
                }


                if (Element.Android_AlignImageWithText)
                {
                    // Top and bottom image positions are left where the base layout placed them.
                    if (Element.ContentLayout.Position == Button.ButtonContentLayout.ImagePosition.Left || Element.ContentLayout.Position == Button.ButtonContentLayout.ImagePosition.Right)
                    {
                        var textSequence = Control.TextFormatted;
                        // A transformation such as all caps can change the glyphs drawn, so the
                        // text is measured in its displayed form.
                        if ((Control.TransformationMethod) != null)
                        {
                            textSequence = Control.TransformationMethod.GetTransformationFormatted(textSequence, Control);
                        }

                        // The measured width is capped at the layout width, so long text counts as
                        // at most one line's width.
                        var textWidth = System.Math.Min((int)Control.Paint.MeasureText(textSequence, 0, textSequence.Length()), Control.Layout.Width);

                        var contentWidth = ViewCompat.GetPaddingStart(Control) + imageWidth + Control.CompoundDrawablePadding + textWidth + ViewCompat.GetPaddingEnd(Control);
                        // Example: start padding 16, icon 24, drawable padding 8, text 100 and end
                        // padding 16 give contentWidth 164; in a 300 px view dx = (300 − 164) / 2
                        // = 68, moving a left icon inward to sit beside centred text.
                        var dx =
                            ((Control.MeasuredWidth - contentWidth) / 2);

                        // A right-side icon shifts the other way, and a right-to-left layout
                        // mirrors the shift again, so the two flips together cancel out.
                        if (Element.ContentLayout.Position == Button.ButtonContentLayout.ImagePosition.Right)
                            dx = -dx;

                        if (ViewCompat.GetLayoutDirection(Control) == ViewCompat.LayoutDirectionRtl)
                            dx = -dx;

                        // Start and End move the whole block from the centre to an edge: with the
                        // numbers above and Width 300, Start gives 68 − 150 + 82 = 0 and End gives
                        // 68 + 150 − 82 = 136.
                        if (Element.HorizontalContentAlignment == TextAlignment.Start)
                            dx = dx - Control.Width / 2 + contentWidth / 2;
                        else if (Element.HorizontalContentAlignment == TextAlignment.End)
                            dx = dx + Control.Width / 2 - contentWidth / 2;

                        _drawableBounds.Set(dx, _drawableBounds.Top, dx + imageWidth, _drawableBounds.Bottom);
                        drawable.Bounds = _drawableBounds;
                    }
                }
            }
        });

        public override void ChildDrawableStateChanged(Android.Views.View child)
        {
            base.ChildDrawableStateChanged(child);
            // Assigning the text back to itself makes the view take its text again after a child's
            // drawable state has changed.
            Control.Text = Control.Text;
        }

        /// <summary>
        /// Changes inside the image source, such as its colours, re-run the tint and layout update.
        /// </summary>
        protected void OnImageSourcePropertyChanged(object sender, PropertyChangedEventArgs e) => UpdateIconColorAndPosition();

        /// <summary>
        /// Forms padding is in dp, so each side is converted to pixels before SetPadding.
        /// </summary>
        protected void UpdatePadding()
        => HandleException(() => Control.SetPadding(
            RendererHelper.DpToPixels(Element.Padding.Left),
            RendererHelper.DpToPixels(Element.Padding.Top),
            RendererHelper.DpToPixels(Element.Padding.Right),
            RendererHelper.DpToPixels(Element.Padding.Bottom)
            ));

        protected override void UpdateBackground()
        => HandleException(() =>
        {
            // 9999 dp is far beyond any button's half height, so RoundedCorners gives the roundest
            // corners the drawable can draw.
            var cornerRadius = Element.RoundedCorners ? 9999 : Element.CornerRadius;
            var buttonDrawable = new GradientDrawable();
            buttonDrawable.SetCornerRadius(RendererHelper.DpToPixels(cornerRadius));
            double borderWidth = 0;
            // Stroke width cannot vary by state, so it is picked here from the current state:
            // enabled and not pressed takes BorderWidth, enabled and pressed takes
            // BorderPressedWidth, and a disabled button takes BorderDisabledWidth.
            if (Element.IsEnabled && !Element.IsPressed)
            {
                borderWidth = Element.BorderWidth;
            }
            else if (Element.IsEnabled && Element.IsPressed)
            {
                borderWidth = Element.BorderPressedWidth;
            }
            else
            {
                borderWidth = Element.BorderDisabledWidth;
            }

            // Stroke colour, unlike width, is a state list: enabled and pressed, not enabled, and
            // enabled map to the pressed, disabled and normal border colours.
            buttonDrawable.SetStroke(RendererHelper.DpToPixels(borderWidth), new ColorStateListBuilder(3)
            {
                [new[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StatePressed }] = Element.BorderPressedColor,
                [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.BorderDisabledColor,
                [new[] { Android.Resource.Attribute.StateEnabled }] = Element.BorderColor
            });
            
            // The fill colour follows the same three states with the background colours.
            buttonDrawable.SetColor(new ColorStateListBuilder(3)
            {
                [new[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StatePressed }] = Element.BackgroundPressedColor,
                [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.BackgroundDisabledColor,
                [new[] { Android.Resource.Attribute.StateEnabled }] = Element.BackgroundColor
            });

            // A non-transparent highlight wraps the background in a ripple; the white mask has the
            // same radius and stroke width, so the ripple stays inside the button's own shape.
            if (Element.Android_HighlightColor != Color.Transparent)
            {
                var maskDrawable = new GradientDrawable();
                maskDrawable.SetCornerRadius(RendererHelper.DpToPixels(cornerRadius));
                maskDrawable.SetStroke(RendererHelper.DpToPixels(borderWidth), Color.Transparent.ToAndroid());
                maskDrawable.SetColor(Android.Graphics.Color.White);
                // The ripple colour is given only for the enabled state.
                var buttonHighLightColorStateList = new ColorStateListBuilder(1)
                {
                    [new[] { Android.Resource.Attribute.StateEnabled }] = Element.Android_HighlightColor
                };
                var rippleDrawable = new RippleDrawable(buttonHighLightColorStateList, buttonDrawable, maskDrawable);
                Control.SetBackground(rippleDrawable);
            }
            else
            {
                Control.SetBackground(buttonDrawable);
            }
        });

        protected void UpdateIconColorAndPosition()
        {
            HandleException(() =>
            {
                // Compound drawable tinting is applied only from Android M (API 23) up; lower
                // versions skip it.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    // Only a CustomFontImageSource supplies tint colours; any other source clears
                    // the support tint list.
                    if (Element.ImageSource is CustomFontImageSource fontImageSource)
                    {
                        Control.SupportCompoundDrawablesTintList = new ColorStateListBuilder(3)
                        {
                            // Android_PressedColor and DisabledColor fall back to Color when
                            // unset, so .Value always holds a colour here.
                            [new[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StatePressed }] = fontImageSource.Android_PressedColor.Value,
                            [new[] { -Android.Resource.Attribute.StateEnabled }] = fontImageSource.DisabledColor.Value,
                            [new[] { Android.Resource.Attribute.StateEnabled }] = fontImageSource.Color
                        };

                        // The same three-state list is also set on the platform property.
                        Control.CompoundDrawableTintList = new ColorStateListBuilder(3)
                        {
                            [new[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StatePressed }] = fontImageSource.Android_PressedColor.Value,
                            [new[] { -Android.Resource.Attribute.StateEnabled }] = fontImageSource.DisabledColor.Value,
                            [new[] { Android.Resource.Attribute.StateEnabled }] = fontImageSource.Color
                        };
                    }
                    else
                    {
                        Control.SupportCompoundDrawablesTintList = null;
                    }
                }
            });

            HandleException(() =>
            {
                // Unless the image is on the right, a private flag of the base renderer's layout
                // manager is switched off through reflection; the field names are looked up by
                // string, so they must match the base classes exactly.
                if (Element.ContentLayout.Position != Button.ButtonContentLayout.ImagePosition.Right)
                {
                    var manager = (ButtonLayoutManager)typeof(ButtonRenderer).GetField("_buttonLayoutManager", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this);
                    typeof(ButtonLayoutManager).GetField("_maintainLegacyMeasurements", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(manager, false);
                }
            });
        }

        protected void UpdateShadowColor()
        => HandleException(() =>
        {
            // Outline shadow colours exist only from Android P (API 28); earlier versions are left
            // unchanged.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
            {
                Control.SetOutlineAmbientShadowColor(Element.ShadowColor.ToAndroid());
                Control.SetOutlineSpotShadowColor(Element.ShadowColor.ToAndroid());
            }
        });

        protected void UpdateTextUnderlined()
        => HandleException(() =>
        {
            if (Element.TextUnderlined)
            {
                // Only the underline flag is added or removed; other paint flags are kept.
                Control.PaintFlags |= PaintFlags.UnderlineText;
            }
            else
            {
                Control.PaintFlags &= ~PaintFlags.UnderlineText;
            }
        });

        protected void UpdateTextColor()
        => HandleException(() =>
        {
            Control.SetTextColor(new ColorStateListBuilder(3)
            {
                [new[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StatePressed }] = Element.TextPressedColor,
                [new[] { -Android.Resource.Attribute.StateEnabled }] = Element.TextDisabledColor,
                [new[] { Android.Resource.Attribute.StateEnabled }] = Element.TextColor
            });
        });

        protected void UpdateTextGradient()
        => HandleException(() =>
        {
            // The gradient is a shader on the text paint, and Mirror tiling reflects it beyond its
            // end points.
            if (Element.TextHasGradient)
            {
                if (Element.TextGradientOrientation == Enums.TextGradientOrientationEnum.Horizontal)
                {
                    // A horizontal gradient runs from x 0 to the measured text width over one line
                    // height.
                    Control.Paint.SetShader(new LinearGradient(0f, 0f, Control.Paint.MeasureText(Element.Text), Control.LineHeight, Element.TextGradientStartColor.ToAndroid(), Element.TextGradientEndColor.ToAndroid(), Android.Graphics.Shader.TileMode.Mirror));
                }
                else if (Element.TextGradientOrientation == Enums.TextGradientOrientationEnum.Vertical)
                {
                    // A vertical gradient keeps x at 0 and spans one line height, so with Mirror
                    // it alternates direction line by line.
                    Control.Paint.SetShader(new LinearGradient(0f, 0f, 0f, Control.LineHeight, Element.TextGradientStartColor.ToAndroid(), Element.TextGradientEndColor.ToAndroid(), Android.Graphics.Shader.TileMode.Mirror));
                }
            }
            else
            {
                // Removing the shader lets the text colour list show again.
                Control.Paint.SetShader(null);
            }
        });

        protected void UpdateTextShadowColor()
        => HandleException(() =>
        {
            if (Element.TextHasShadow)
            {
                // Radius 4 px, no horizontal offset and 2 px downward.
                Control.SetShadowLayer(4f, 0f, 2f, Element.TextShadowColor.ToAndroid());
            }
            else
            {
                // A zero radius with a transparent colour removes the shadow.
                Control.SetShadowLayer(0, 0, 0, Color.Transparent.ToAndroid());
            }
        });

        protected void UpdateHasMinimalPadding()
        => HandleException(() =>
        {
            // When false, the minimum height and width at both the TextView and View level are
            // zeroed, so the button can shrink to its content and padding; when true nothing is
            // changed.
            if (!Element.Android_HasMinimalPadding)
            {
                Control.SetMinHeight(0);
                Control.SetMinWidth(0);
                Control.SetMinimumHeight(0);
                Control.SetMinimumWidth(0);
            }
        });

        protected void UpdateContentAlignment()
        => HandleException(() =>
        {
            // The vertical and horizontal gravity flags are combined into one value.
            Control.Gravity = Element.VerticalContentAlignment.ToDroidVerticalGravity() | Element.HorizontalContentAlignment.ToDroidHorizontalGravity();
        });

        /// <summary>
        /// The description is the element's accessibility value, set through an extension that also
        /// takes the element.
        /// </summary>
        protected void UpdateAccessibility()
        => HandleException(() => Control.SetContentDescription(Element, Element.GetAccessibilityValue()));

        /// <summary>
        /// Empty so the base renderer does not apply the automation id or description itself;
        /// UpdateAccessibility handles it.
        /// </summary>
        protected override void SetAutomationId(string id) { }

        protected override void SetContentDescription() { }
    }
}
