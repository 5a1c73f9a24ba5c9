/*
 * Answers accessibility queries on Android: a screen reader counts as active when the system
 * AccessibilityManager reports touch exploration enabled, and overriding accessibility is never
 * allowed here.
 */
using JalbeRa.Services;
using Plugin.CurrentActivity;
using Android.Content;
using Android.Views.Accessibility;

namespace JalbeRa.Droid.Services.Implementations
{
    public class AccessibilityService : IAccessibilityService
    {
        public bool IsScreenReaderActive()
        {
            var accessibilityManager = (AccessibilityManager)CrossCurrentActivity.Current.Activity.GetSystemService(Context.AccessibilityService);
            return accessibilityManager.IsTouchExplorationEnabled;
        }

        public bool IsAccessibilityOverrideAllowed() => false;
    }
}
