// Stand-in for Xamarin.Essentials.Geolocation: whether location is turned on and the device's
// position are device state a test sets; a query needs the LocationWhenInUse permission.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class FeatureNotEnabledException : InvalidOperationException
    {
        public FeatureNotEnabledException(string message) : base(message) { }
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message) : base(message) { }
    }

    public static class Geolocation
    {
        /// <summary>Whether location is turned on in the device settings.</summary>
        public static bool IsEnabled { get; set; } = true;

        /// <summary>The device's last known position; null while it has none.</summary>
        public static Location Location { get; set; }

        public static async Task<Location> GetLastKnownLocationAsync()
        {
            if (await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>() != PermissionStatus.Granted)
                throw new PermissionException("LocationWhenInUse permission was not granted.");
            if (!IsEnabled)
                throw new FeatureNotEnabledException("Location services are not enabled on the device.");
            return Location;
        }
    }
}
