/*
 * Calls each JalbeRa.Droid Android service against one Activity, which the constructor registers
 * as CrossCurrentActivity's current activity. Each test then reads the result back from that
 * activity's window, package manager or accessibility manager, or from the list of intents that
 * Context started. Tests that change shared state, the dial handler and touch exploration, restore
 * it in a finally block. Later tests then see the default again.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.Accessibility;
using JalbeRa.Droid.Services.Implementations;
using Plugin.CurrentActivity;
using Rentatix.Tests.JalbeRa;
using Xunit;

namespace Rentatix.Tests.Droid
{
    /// <summary>Each JalbeRa.Droid service acts on the current activity; its effect is read back from the Android stand-in.</summary>
    public class DroidServiceTests
    {
        /// <summary>
        /// xUnit builds a new test-class instance for each test, so every test gets its own
        /// activity. Window flags and attributes set in one test do not carry into the next.
        /// </summary>
        readonly Activity _activity = new Activity();

        public DroidServiceTests()
        {
            // Runs before Init, so the test platform is ready when the activity is registered as
            // current.
            TestPlatform.Ensure();
            CrossCurrentActivity.Current.Init(_activity, null);
        }

        [Fact]
        public async Task PhoneAvailability_FollowsWhetherADialerHandlesTheDialIntent()
        {
            Assert.True(await new PhoneAvailabilityService().IsDeviceSupportedAsync());

            // ActionHandlers maps an intent action to its handler. Removing the dial entry leaves
            // the dial intent with no handler, so the service's answer turns false.
            var handlers = _activity.PackageManager.ActionHandlers;
            var dialer = handlers[Intent.ActionDial];
            handlers.Remove(Intent.ActionDial);
            try
            {
                Assert.False(await new PhoneAvailabilityService().IsDeviceSupportedAsync());
            }
            finally
            {
                // Puts the dial handler back even when the assertion fails, so whatever runs
                // afterwards still finds a dialer.
                handlers[Intent.ActionDial] = dialer;
            }
        }

        [Fact]
        public void AppSettings_OpenThisAppsNotificationAndDetailsScreens()
        {
            var service = new AccessAppSettingsService();

            service.OpenNotifications();
            // StartedActivities is reached through the type and can hold intents started earlier.
            // Last takes the most recent intent with this action.
            var notifications = Context.StartedActivities.Last(i => i.Action == "android.settings.APP_NOTIFICATION_SETTINGS");
            Assert.Equal(_activity.PackageName, notifications.Extras["android.provider.extra.APP_PACKAGE"]);

            service.OpenSettings();
            var details = Context.StartedActivities.Last(i => i.Action == "android.settings.APPLICATION_DETAILS_SETTINGS");
            // The details screen is named by a package: URI in the intent's data, not by an extra
            // as the notification screen is.
            Assert.Equal("package:" + _activity.PackageName, details.Data.ToString());
        }

        [Fact]
        public void SoftInputMode_SetOnTheWindow()
        {
            var service = new AndroidWindowSetSoftInputMode();

            service.SetSoftInputModeAdjustResize();
            Assert.Equal(SoftInput.AdjustResize, _activity.Window.Attributes.SoftInputMode);

            service.SetSoftInputModeAdjustNothing();
            Assert.Equal(SoftInput.AdjustNothing, _activity.Window.Attributes.SoftInputMode);
        }

        [Fact]
        public void NavigationBar_HeightInPixels_AndColourOnTheWindow()
        {
            var service = new NavigationBarService();

            Assert.Equal(126, service.GetHeight()); // 48 dp at density 2.625

            service.Android_SetNavigationBarColor(Xamarin.Forms.Color.Red);
            // Xamarin's Red becomes fully opaque pure red. The last constructor argument is alpha
            // 255.
            Assert.Equal(new Android.Graphics.Color(255, 0, 0, 255), _activity.Window.NavigationBarColor);
        }

        [Fact]
        public void SystemBars_MarginsInDp_AndStatusBarHiddenAndShown()
        {
            var service = new SystemBarsService();

            // Both margins come back in dp, not pixels. The bottom margin is the same 48 dp that
            // GetHeight reports as 126 pixels.
            Assert.Equal(24, service.GetScreenTopMargin());
            Assert.Equal(48, service.GetScreenBottomMargin());

            service.HideStatusBar();
            // Hiding the status bar shows up as the Fullscreen window flag. ShowStatusBar clears
            // that flag again.
            Assert.True(_activity.Window.Attributes.Flags.HasFlag(WindowManagerFlags.Fullscreen));
            service.ShowStatusBar();
            Assert.False(_activity.Window.Attributes.Flags.HasFlag(WindowManagerFlags.Fullscreen));
        }

        [Fact]
        public void ScreenReader_ActiveWhileTouchExplorationIsOn()
        {
            var manager = (AccessibilityManager)_activity.GetSystemService(Context.AccessibilityService);
            var service = new AccessibilityService();

            // The accessibility manager comes from the activity's system services, so setting
            // touch exploration here is what the service reads.
            manager.IsTouchExplorationEnabled = true;
            try
            {
                Assert.True(service.IsScreenReaderActive());
            }
            finally
            {
                manager.IsTouchExplorationEnabled = false;
            }
            Assert.False(service.IsScreenReaderActive());
        }
    }
}
