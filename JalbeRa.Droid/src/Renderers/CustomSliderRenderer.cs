/*
 * Renders the shared slider on Android with state-dependent colours for the filled track, the
 * unfilled track and a round thumb, plus accessibility text. When a CustomSlider attaches, all
 * colour groups are applied and the thumb is created; later property changes rerun only the
 * affected group. Colours are set as tint lists keyed on pressed and enabled state, so Android
 * chooses among them as the SeekBar's state changes, while the thumb also gets an explicit colour
 * filter chosen from IsEnabled.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using JalbeRa.Extensions;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AndroidAttribute = Android.Resource.Attribute;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomSlider), typeof(JalbeRa.Droid.Renderers.CustomSliderRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomSliderRenderer : SliderRenderer
    {
        /// <summary>
        /// Typed view of the bound element, obtained with as, so it is null when the bound element
        /// is not a CustomSlider.
        /// </summary>
        protected new CustomSlider Element => base.Element as CustomSlider;

        protected void HandleException(Action action)
        {
            this.HandleException<CustomSliderRenderer, Slider, SeekBar>(action);
        }

        public CustomSliderRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);

            // Returns early when the new element is not a CustomSlider, which includes detaching
            // with a null element.
            if (e.NewElement is not CustomSlider)
            {
                return;
            }

            UpdateColorsSliderActive();
            UpdateColorsThumb();
            UpdateSliderBackGroundColors();
            CreateThumbImage();
            UpdateAccessibility();
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(CustomSlider.SliderSelectedColor):
                case nameof(CustomSlider.SliderDisabledColor):
                case nameof(Slider.MinimumTrackColor):
                    UpdateColorsSliderActive();
                    break;

                case nameof(CustomSlider.ThumbColor):
                case nameof(CustomSlider.ThumbSelectedColor):
                case nameof(CustomSlider.ThumbDisabledColor):
                // IsEnabled is routed here because the thumb's colour filter is chosen directly
                // from IsEnabled; the track tint lists already hold enabled and disabled entries.
                case nameof(CustomSlider.IsEnabled):
                    UpdateColorsThumb();
                    break;

                case nameof(Slider.MaximumTrackColor):
                case nameof(CustomSlider.SliderBackgroundDisabledColor):
                    UpdateSliderBackGroundColors();
                    break;

                case nameof(CustomSlider.AutomationId):
                    UpdateAccessibility();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// A 20 by 20 dp oval with no colour of its own; its colour comes from the thumb tint and
        /// filter.
        /// </summary>
        protected void CreateThumbImage()
        {
            var shape = new GradientDrawable();
            shape.SetShape(ShapeType.Oval);
            shape.SetSize(RendererHelper.DpToPixels(20), RendererHelper.DpToPixels(20));

            Control.SetThumb(shape);
        }

        /// <summary>
        /// Pressed is listed first, so a pressed slider uses SliderSelectedColor; when not pressed,
        /// an enabled slider uses MinimumTrackColor and a disabled one uses SliderDisabledColor.
        /// </summary>
        protected void UpdateColorsSliderActive()
        {
            HandleException(() =>
            {
                Control.ProgressTintList = new ColorStateListBuilder(3)
                {
                    [new[] { AndroidAttribute.StatePressed }] = Element.SliderSelectedColor,
                    [new[] { -AndroidAttribute.StateEnabled }] = Element.SliderDisabledColor,
                    [new[] { AndroidAttribute.StateEnabled }] = Element.MinimumTrackColor,
                };
                Control.ProgressTintMode = PorterDuff.Mode.SrcAtop;
            });
        }

        /// <summary>
        /// Sets the thumb tint list, replaces the thumb drawable, then adds a SrcAtop colour
        /// filter: ThumbDisabledColor when disabled, otherwise ThumbColor. The filter stays fixed
        /// until this method runs again.
        /// </summary>
        protected void UpdateColorsThumb()
        {
            HandleException(() =>
            {
                Control.ThumbTintList = new ColorStateListBuilder(3)
                {
                    [new[] { AndroidAttribute.StatePressed }] = Element.ThumbSelectedColor,
                    [new[] { -AndroidAttribute.StateEnabled }] = Element.ThumbDisabledColor,
                    [new[] { AndroidAttribute.StateEnabled }] = Element.ThumbColor,
                };
                Control.ThumbTintMode = PorterDuff.Mode.SrcAtop;

                CreateThumbImage();

                if (!Element.IsEnabled)
                {
                    Control.Thumb.SetTint(Element.ThumbDisabledColor.ToAndroid());
                    Control.Thumb.SetColorFilter(new PorterDuffColorFilter(Element.ThumbDisabledColor.ToAndroid(), PorterDuff.Mode.SrcAtop));
                }
                else
                {
                    Control.Thumb.SetColorFilter(new PorterDuffColorFilter(Element.ThumbColor.ToAndroid(), PorterDuff.Mode.SrcAtop));
                }
            });
        }

        /// <summary>
        /// The unfilled track has no pressed entry, so it shows MaximumTrackColor whenever the
        /// slider is enabled.
        /// </summary>
        protected void UpdateSliderBackGroundColors()
        {
            HandleException(() =>
            {
                Control.ProgressBackgroundTintList = new ColorStateListBuilder(2)
                {
                    [new[] { AndroidAttribute.StateEnabled }] = Element.MaximumTrackColor,
                    [new[] { -AndroidAttribute.StateEnabled }] = Element.SliderBackgroundDisabledColor,
                };
                Control.ProgressBackgroundTintMode = PorterDuff.Mode.SrcAtop;
            });
        }

        /// <summary>
        /// Writes the element's accessibility value as the native content description; the two
        /// empty overrides below replace the base renderer's handling.
        /// </summary>
        protected void UpdateAccessibility()
        {
            HandleException(() =>
            {
                Control.SetContentDescription(Element, Element.GetAccessibilityValue());
            });
        }

        protected override void SetAutomationId(string id)
        {
        }

        protected override void SetContentDescription()
        {
        }
    }
}
