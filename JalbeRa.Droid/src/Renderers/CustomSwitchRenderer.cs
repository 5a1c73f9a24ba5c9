 /*
  * Colours and labels the native Android switch for CustomSwitch. On attach it applies the thumb
  * colour, track tint, padding and content description in turn; after that, each property change
  * re-runs only the update tied to that property. The thumb colour is picked from the current
  * enabled and toggled state and applied as a filter, while the track gets a state list so Android
  * picks its colour itself. Empty overrides of SetAutomationId and SetContentDescription leave
  * UpdateAccessibility as the only source of the description.
  */
 using System;
using System.ComponentModel;

using Android.Content;
using Android.Graphics;
using Android.OS;

using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Switch = Xamarin.Forms.Switch;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomSwitch), typeof(JalbeRa.Droid.Renderers.CustomSwitchRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomSwitchRenderer : SwitchRenderer
    {
        protected Controls.CustomSwitch Element =>
            base.Element as Controls.CustomSwitch;

        #region Constructor
        public CustomSwitchRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Utility Methods
        protected void HandleException(Action action) =>
            RendererHelper.HandleException<CustomSwitchRenderer, Switch, global::Android.Widget.Switch>(this, action);
        #endregion

        #region Overrides
        protected override void OnElementChanged(ElementChangedEventArgs<Switch> e)
        {
            base.OnElementChanged(e);

            // A plain Switch keeps the default look, because the cast Element used by every update
            // would be null for it.
            if (e.NewElement is not Controls.CustomSwitch)
                return;

            UpdateThumbColor();
            UpdateTrackColor();
            UpdatePadding();
            UpdateAccessibility();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                // IsEnabled and IsToggled trigger the thumb update because the thumb filter holds
                // one fixed colour chosen for one state, so it has to be rebuilt whenever that
                // state changes; the track's state list needs no such refresh.
                case nameof(Controls.CustomSwitch.IsEnabled):
                case nameof(Controls.CustomSwitch.IsToggled):
                case nameof(Controls.CustomSwitch.ThumbColor):
                case nameof(Controls.CustomSwitch.ThumbCheckedColor):
                case nameof(Controls.CustomSwitch.ThumbDisabledColor):
                case nameof(Controls.CustomSwitch.ThumbCheckedDisabledColor):
                    UpdateThumbColor();
                    break;
                case nameof(Controls.CustomSwitch.TrackColor):
                case nameof(Controls.CustomSwitch.TrackCheckedColor):
                case nameof(Controls.CustomSwitch.TrackDisabledColor):
                case nameof(Controls.CustomSwitch.TrackCheckedDisabledColor):
                    UpdateTrackColor();
                    break;
                case nameof(Controls.CustomSwitch.AutomationId):
                    UpdateAccessibility();
                    break;
            }
        }
        #endregion

        #region Methods
        protected void UpdateThumbColor() =>
            HandleException(() =>
            {
                PorterDuffColorFilter filter;

                // Picks one of four colours from the two flags: for example, IsEnabled false with
                // IsToggled true gives ThumbCheckedDisabledColor, and the final else covers
                // disabled and off. SrcAtop tints only the thumb drawable's visible pixels with
                // that colour.
                if (Element.IsEnabled && Element.IsToggled)
                    filter = new PorterDuffColorFilter(Element.ThumbCheckedColor.ToAndroid(), PorterDuff.Mode.SrcAtop);
                else if (!Element.IsEnabled && Element.IsToggled)
                    filter = new PorterDuffColorFilter(Element.ThumbCheckedDisabledColor.ToAndroid(), PorterDuff.Mode.SrcAtop);
                else if (Element.IsEnabled && !Element.IsToggled)
                    filter = new PorterDuffColorFilter(Element.ThumbColor.ToAndroid(), PorterDuff.Mode.SrcAtop);
                else
                    filter = new PorterDuffColorFilter(Element.ThumbDisabledColor.ToAndroid(), PorterDuff.Mode.SrcAtop);

                Control.ThumbDrawable.SetColorFilter(filter);
            });

        protected void UpdateTrackColor() =>
            HandleException(() =>
            {
                // TrackTintList is set only on API 23 (M) and later, so older devices keep the
                // default track.
                if (Build.VERSION.SdkInt < BuildVersionCodes.M)
                    return;
                
                // Each key lists the states an entry requires, and a negated attribute means that
                // state must be off. The four entries cover every combination of enabled and
                // checked, and the argument 4 matches that entry count.
                Control.TrackTintList = new ColorStateListBuilder(4)
                {
                    [new[] { -global::Android.Resource.Attribute.StateEnabled, global::Android.Resource.Attribute.StateChecked }] = Element.TrackCheckedDisabledColor,
                    [new[] { global::Android.Resource.Attribute.StateEnabled, -global::Android.Resource.Attribute.StateChecked }] = Element.TrackColor,
                    [new[] { global::Android.Resource.Attribute.StateEnabled, global::Android.Resource.Attribute.StateChecked }] = Element.TrackCheckedColor,
                    [new[] { -global::Android.Resource.Attribute.StateEnabled, -global::Android.Resource.Attribute.StateChecked }] = Element.TrackDisabledColor
                };
            });

        protected void UpdatePadding() =>
            HandleException(() =>
            {
                // Adds 7 dp, converted to pixels, on the right side only.
                Control.SetPadding(0, 0, RendererHelper.DpToPixels(7f), 0);
            });

        protected void UpdateAccessibility() =>
            HandleException(() =>
            {
                Control.SetContentDescription(Element, JalbeRa.Extensions.ElementExtensions.GetAccessibilityValue(Element));
            });

        protected override void SetAutomationId(string id)
        {
        }

        protected override void SetContentDescription()
        {
        }
        #endregion
    }
}
