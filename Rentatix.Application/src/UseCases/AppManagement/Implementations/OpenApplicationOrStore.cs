/*
 * Opens the configured health app, or its store listing, for the current device platform. On
 * Android the package name comes from app configuration. On iOS both the package name and a store
 * id come from it. They are passed to the application store service on a thread-pool task.
 */
using JalbeRa.Services;
using JalbeRa.Services.Xamarin.Essentials;
using Rentatix.Application.Caches.Implementations;
using Rentatix.Application.Helpers;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.AppManagement;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Services.AppConfigs;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.AppManagement.Implementations
{
    public class OpenApplicationOrStore : IOpenApplicationOrStore
    {
        private static IAppConfigsService _appConfigsService => DependencyService.Get<IAppConfigsService>();
        private static IApplicationStoreService _applicationStoreService => DependencyService.Get<IApplicationStoreService>();
        private static IXamarijalbeRaDeviceInfoService _deviceInfoService => DependencyService.Get<IXamarijalbeRaDeviceInfoService>();

        public async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            await Task.Run(async () =>
            {
                var applicationPackageName = string.Empty;
                var applicationStoreId = string.Empty;

                // Android needs only the package name; the store id stays empty.
                if (_deviceInfoService.Platform == DevicePlatform.Android)
                {
                    applicationPackageName = _appConfigsService.HealthAppPackageNameAndroid;
                    //applicationStoreId is not used on android
                }
                else if (_deviceInfoService.Platform == DevicePlatform.iOS)
                {
                    // iOS supplies both the package name and the store id.
                    applicationPackageName = _appConfigsService.HealthAppPackageNameIOS;
                    applicationStoreId = _appConfigsService.HealthAppIdIOS;
                }

                // The call is skipped only when the package name is still the empty string, as on
                // any platform other than Android or iOS.
                if (applicationPackageName != string.Empty)
                {
                    await _applicationStoreService.OpenApplicationOrStoreAsync(applicationPackageName, applicationStoreId);
                }
            });
        }
    }
}
