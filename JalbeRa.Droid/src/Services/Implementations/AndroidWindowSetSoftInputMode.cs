/*
 * Switches how the current activity's window reacts to the on-screen keyboard: AdjustNothing
 * leaves the layout as it is, while AdjustResize shrinks it to make room for the keyboard.
 */
using JalbeRa.Services;
using Plugin.CurrentActivity;
using Android.Views;

namespace JalbeRa.Droid.Services.Implementations
{
    public class AndroidWindowSetSoftInputMode : IAndroidWindowSetSoftInputMode
    {
        public void SetSoftInputModeAdjustNothing()
        {
            CrossCurrentActivity.Current.Activity.Window.SetSoftInputMode(SoftInput.AdjustNothing);

        }

        public void SetSoftInputModeAdjustResize()
        {
            CrossCurrentActivity.Current.Activity.Window.SetSoftInputMode(SoftInput.AdjustResize);
        }
    }
}
