/*
 * Registers the Android tracking and proxy-lookup implementations with the Xamarin.Forms
 * DependencyService for shared code to resolve.
 */
using JalbeRa.Services;
using Rentatix.Services.Droid.Firebase;
using Rentatix.Services.Droid.ProxySettings;
using Rentatix.Services.ProxySettings;
using Xamarin.Forms;

namespace Rentatix.Services.Droid
{
    public static class DependencyInjection
    {
        /// <summary>
        /// Call this before shared code resolves either interface.
        /// </summary>
        public static void Inject()
        {
            DependencyService.Register<ITrackingService, AndroidFirebaseTrackingService>();
            DependencyService.Register<IProxyInfoProvider, ProxyInfoProvider>();
        }
    }
}
