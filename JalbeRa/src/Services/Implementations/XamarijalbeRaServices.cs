/*
 * Implements the app's device service interfaces over Xamarin.Essentials static APIs. The classes
 * hold no state, so every read goes to the platform at call time. Location availability is the
 * only member with logic of its own: it turns two Essentials exceptions into false.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;
using JalbeRa.Services.Xamarin.Essentials;

namespace JalbeRa.Services.Implementations
{
    /// <summary>
    /// The Xamarin.Essentials wrappers: each forwards to the Essentials API of the same name.
    /// </summary>
    public class XamarijalbeRaConnectivityService : IXamarijalbeRaConnectivityService
    {
        public NetworkAccess NetworkAccess => Connectivity.NetworkAccess;

        public event System.EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            // Handlers attach directly to the Essentials static event. To unsubscribe, a caller
            // must pass the same delegate instance, which goes through remove.
            add => Connectivity.ConnectivityChanged += value;
            remove => Connectivity.ConnectivityChanged -= value;
        }
    }

    public class XamarijalbeRaDeviceInfoService : IXamarijalbeRaDeviceInfoService
    {
        public string Manufacturer => DeviceInfo.Manufacturer;

        public string Model => DeviceInfo.Model;

        public string Name => DeviceInfo.Name;

        public string VersionString => DeviceInfo.VersionString;

        public DevicePlatform Platform => DeviceInfo.Platform;
    }

    public class XamarijalbeRaLocationService : IXamarijalbeRaLocationService
    {
        /// <summary>
        /// Location is available when the device can give its last known location: turned-off
        /// location or a missing permission count as unavailable.
        /// </summary>
        public async Task<bool> GetIsLocationAvailableAsync()
        {
            try
            {
                // The location value is discarded; only whether the call throws matters. A null
                // result, when no location is cached, still gives true.
                await Geolocation.GetLastKnownLocationAsync();
                return true;
            }
            catch (FeatureNotEnabledException)
            {
                return false;
            }
            catch (PermissionException)
            {
                // Any other exception, such as FeatureNotSupportedException, reaches the caller.
                return false;
            }
        }
    }

    public class XamarijalbeRaPhoneService : IXamarijalbeRaPhoneService
    {
        public void Open(string number) => PhoneDialer.Open(number);
    }

    public class XamarijalbeRaSecureStorageService : IXamarijalbeRaSecureStorageService
    {
        /// <summary>
        /// Returns whether an entry for the key was removed.
        /// </summary>
        public bool Remove(string key) => SecureStorage.Remove(key);

        public Task SetAsync(string key, string value) => SecureStorage.SetAsync(key, value);

        /// <summary>
        /// Completes with null when the key has no stored value.
        /// </summary>
        public Task<string> GetAsync(string key) => SecureStorage.GetAsync(key);
    }

    public class VersionTrackingService : IVersionTrackingService
    {
        public string CurrentVersion => VersionTracking.CurrentVersion;
    }
}
