/*
 * Requests and verifies the permissions needed for taking photos and for reading media. The camera
 * path needs both camera and storage-write permission, while the media path needs only
 * storage-read. The verify methods return true only when every needed permission is Granted;
 * otherwise they show an alert that can open the app settings and return false, so the user has to
 * retry after changing settings.
 */
using JalbeRa.Helpers;
using JalbeRa.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Rentatix.Helpers
{
    public static class MediaHelper
    {
        /// <summary>
        /// Resolved through DependencyService on each access and used only when the alert call
        /// returns true.
        /// </summary>
        private static IAccessAppSettingsService _accessAppSettingsService => DependencyService.Get<IAccessAppSettingsService>();

        public static async Task AskForCameraPermissionAsync()
        {
            // Camera is requested first and storage write after it, each flow awaited to
            // completion before the next one starts.
            await PermissionHelper<Permissions.Camera>.AskPermissionFlowAsync();
            await PermissionHelper<Permissions.StorageWrite>.AskPermissionFlowAsync();
        }

        public static async Task AskForMediaPermissionAsync()
        {
            await PermissionHelper<Permissions.StorageRead>.AskPermissionFlowAsync();
        }

        public static async Task<bool> VerifyCameraPermissionAsync(Page page,
                                                                   string permissionTitle,
                                                                   string permissionDescription,
                                                                   string permissionOpenSettings,
                                                                   string permissionRefuse)
        {
            var permission = await Permissions.CheckStatusAsync<Permissions.Camera>();
            // Both statuses are read up front, so one alert covers a missing camera grant, a
            // missing storage grant, or both.
            var writeExternalStorage = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();

            if (permission != PermissionStatus.Granted || writeExternalStorage != PermissionStatus.Granted)
            {
                if (await DisplayAlertHelper.Show(page,
                                                  permissionTitle,
                                                  permissionDescription,
                                                  permissionOpenSettings,
                                                  permissionRefuse))
                    _accessAppSettingsService.OpenSettings();

                // Returns false even after opening settings, since a new grant is only seen by a
                // later check.
                return false;
            }

            return true;
        }

        public static async Task<bool> VerifyMediaPermissionAsync(Page page,
                                                                   string permissionTitle,
                                                                   string permissionDescription,
                                                                   string permissionOpenSettings,
                                                                   string permissionRefuse)
        {
            // Only StorageRead is checked here, matching the single request made in
            // AskForMediaPermissionAsync.
            var permission = await Permissions.CheckStatusAsync<Permissions.StorageRead>();

            if (permission != PermissionStatus.Granted)
            {
                if (await DisplayAlertHelper.Show(page,
                                                  permissionTitle,
                                                  permissionDescription,
                                                  permissionOpenSettings,
                                                  permissionRefuse))
                    _accessAppSettingsService.OpenSettings();

                return false;
            }

            return true;
        }
    }
}
