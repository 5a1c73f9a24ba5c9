/*
 * Checks that location permission is granted and that the device location service is on before map
 * features run. The silent check only returns a bool, while the interactive check also shows the
 * reason for failing: an alert that can open the app settings when permission is missing, or a
 * one-button notice when location is switched off. Permission is checked first, so the location
 * service is queried only once permission is granted.
 */
using JalbeRa.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using JalbeRa.Helpers;
using Xamarin.Forms;
using Rentatix.Definitions;

namespace Rentatix.Helpers
{
    public static class LocationHelper
    {
        /// <summary>
        /// Expression-bodied, so each use calls DependencyService.Get again instead of keeping one
        /// instance.
        /// </summary>
        private static IXamarijalbeRaLocationService _locationService => DependencyService.Get<IXamarijalbeRaLocationService>();

        private static IAccessAppSettingsService _accessAppSettingsService => DependencyService.Get<IAccessAppSettingsService>();

        public static async Task AskForLocationPermissionAsync()
        {
            await PermissionHelper<Permissions.LocationWhenInUse>.AskPermissionFlowAsync();
        }

        public static async Task<bool> VerifyLocationPermissionAndEnabledForMapSilentAsync()
        {
            // Only a Granted status counts; every other permission status makes this false.
            var permission = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>() == PermissionStatus.Granted;

            if (permission)
                permission = await _locationService.GetIsLocationAvailableAsync();

            return permission;
        }

        public static async Task<bool> VerifyLocationPermissionAndEnabledForMapAsync(Page page,
                                                                                     string geolocationPermissionTitle,
                                                                                     string geolocationPermissionDescription,
                                                                                     string geolocationPermissionOpenSettings,
                                                                                     string geolocationPermissionRefuse,
                                                                                     string geolocationOffTitle,
                                                                                     string geolocationOffDescription,
                                                                                     string geolocationOffOk)
        {
            var permission = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

            if (permission != PermissionStatus.Granted)
            {
                // When the alert call returns true the settings page is opened, but the method
                // still returns false, so the caller has to check again after the user comes back.
                if(await DisplayAlertHelper.Show(page,
                                                 geolocationPermissionTitle,
                                                 geolocationPermissionDescription,
                                                 geolocationPermissionOpenSettings,
                                                 geolocationPermissionRefuse))
                   _accessAppSettingsService.OpenSettings();

                return false;
            }

            // Reached only with permission granted; a disabled location service leads to the
            // one-button alert below and a false result.
            var gpsLocationEnabled = await _locationService.GetIsLocationAvailableAsync();
            if (!gpsLocationEnabled)
            {
                await DisplayAlertHelper.Show(page,
                                              geolocationOffTitle,
                                              geolocationOffDescription,
                                              geolocationOffOk);
                return false;
            }

            return true;
        }
    }
}
