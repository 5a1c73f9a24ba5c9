/*
 * Opens a web address, given as a string or a Uri, through the Xamarin.Essentials Browser.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Rentatix.Application.Services.Implementations.BrowserService
{
    public class BrowserService : Services.BrowserService.IBrowserService
    {
        /// <summary>
        /// Both overloads hand back the Essentials task as is and default to the system's preferred
        /// mode.
        /// </summary>
        public Task OpenAsync(string uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred) => Browser.OpenAsync(uri, launchMode);

        public Task OpenAsync(Uri uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred) => Browser.OpenAsync(uri, launchMode);
    }
}
