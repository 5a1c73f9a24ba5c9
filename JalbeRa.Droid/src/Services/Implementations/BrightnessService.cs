/*
 * Controls the current window's brightness: one method forces it to full, the other sets it back
 * from the system brightness setting.
 */
using Android.Provider;
using JalbeRa.Services;
using Plugin.CurrentActivity;

namespace JalbeRa.Droid.Services.Implementations
{
    public class BrightnessService : IBrightnessService
    {
        public void RestoreBrightness()
        {
            var window = CrossCurrentActivity.Current.Activity.Window;
            var attributes = window.Attributes;

            // The system setting is an int from 0 to 255, but the window attribute takes 0 to 1,
            // so the next line divides by 255; e.g. 128 becomes about 0.502.
            attributes.ScreenBrightness = Settings.System.GetInt(CrossCurrentActivity.Current.Activity.ContentResolver, Settings.System.ScreenBrightness);
            attributes.ScreenBrightness = attributes.ScreenBrightness / 255f;

            window.Attributes = attributes;
        }

        public void SetMaxBrightness()
        {
            var window = CrossCurrentActivity.Current.Activity.Window;
            var attributes = window.Attributes;
            attributes.ScreenBrightness = 1f;
            window.Attributes = attributes;
        }
    }
}
