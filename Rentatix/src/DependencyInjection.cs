/*
 * Registers the four service implementations with the Xamarin.Forms DependencyService, so Inject
 * must run before any DependencyService.Get call resolves these interfaces.
 */
using Rentatix.Services;
using Rentatix.Services.Implementations;
using Xamarin.Forms;

namespace Rentatix
{
    public static class DependencyInjection
    {
        public static void Inject()
        {
            //Services
            DependencyService.Register<IToastNotificationService, ToastNotificationService>();
            DependencyService.Register<IScannerService, ScannerService>();
            DependencyService.Register<INavigationService, NavigationService>();
            DependencyService.Register<ICheckVersionService, CheckVersionService>();
        }
    }
}
