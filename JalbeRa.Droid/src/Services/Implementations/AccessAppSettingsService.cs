/*
 * Opens Android system settings screens for this app: one method shows its notification settings,
 * the other its app details page, both for the package of the activity currently tracked by
 * CrossCurrentActivity.
 */
using System;
using Android.Content;
using Android.Net;
using JalbeRa.Services;
using Plugin.CurrentActivity;

namespace JalbeRa.Droid.Services.Implementations
{
    public class AccessAppSettingsService : IAccessAppSettingsService
    {
        public void OpenNotifications()
        {
            var intent = new Intent("android.settings.APP_NOTIFICATION_SETTINGS");
            intent.AddFlags(ActivityFlags.NewTask);
            // The notification settings screen takes the app to show from this extra, so the
            // current package name is passed along.
            intent.PutExtra("android.provider.extra.APP_PACKAGE", CrossCurrentActivity.Current.Activity.PackageName);

            CrossCurrentActivity.Current.Activity.StartActivity(intent);
        }

        public void OpenSettings()
        {
            var intent = new Intent();
            intent.SetAction("android.settings.APPLICATION_DETAILS_SETTINGS");
            // The details screen takes its target app from the intent data, a package: URI built
            // from the package name.
            var uri = Android.Net.Uri.FromParts("package", CrossCurrentActivity.Current.Activity.PackageName, null);
            intent.SetData(uri);
            CrossCurrentActivity.Current.Activity.StartActivity(intent);
        }
    }
}
