// Stand-in for Xamarin.Essentials.Browser: no browser opens; the last opened address and launch
// mode are kept so a test can read them.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External
    }

    public static class Browser
    {
        public static Uri LastOpenedUri { get; private set; }

        public static BrowserLaunchMode LastLaunchMode { get; private set; }

        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred) =>
            OpenAsync(new Uri(uri), launchMode);

        public static Task OpenAsync(Uri uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred)
        {
            LastOpenedUri = uri ?? throw new ArgumentNullException(nameof(uri));
            LastLaunchMode = launchMode;
            return Task.CompletedTask;
        }
    }
}
