/*
 * Launches an installed app by its package name, or opens that package's Play Store page in an
 * external browser when the launch fails.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using JalbeRa.Services;
using Plugin.CurrentActivity;
using Xamarin.Essentials;

namespace JalbeRa.Droid.Services.Implementations
{
    public class ApplicationStoreService : IApplicationStoreService
    {
        public async Task OpenApplicationOrStoreAsync(string packageName, string appId)
        {
            try
            {
                // GetLaunchIntentForPackage returns null when the package is not installed or has
                // no launcher activity; the exception from SetFlags then sends control to the
                // store fallback.
                var intent = CrossCurrentActivity.Current.AppContext.PackageManager.GetLaunchIntentForPackage(packageName);
                // NewTask is needed because the intent is started from the application context,
                // not from an activity.
                intent.SetFlags(ActivityFlags.NewTask);
                CrossCurrentActivity.Current.AppContext.StartActivity(intent);
            }
            catch
            {
                await Browser.OpenAsync("https://play.google.com/store/apps/details?id=" + packageName, BrowserLaunchMode.External);
            }
        }
    }
}
