/*
 * Declares a browser-opening contract with two asynchronous overloads, one taking a string and one
 * a Uri, both defaulting to BrowserLaunchMode.SystemPreferred.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Rentatix.Application.Services.BrowserService
{
    public interface IBrowserService
    {
        Task OpenAsync(string uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred);
        Task OpenAsync(Uri uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred);
    }
}
