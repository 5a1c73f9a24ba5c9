using DevicePlatform = global::Xamarin.Essentials.DevicePlatform;

namespace JalbeRa.Services.Xamarin.Essentials
{
    /// <summary>
    /// Defines a device info service of Xamarin.Essentials.
    /// </summary>
    public interface IXamarijalbeRaDeviceInfoService
    {
        string Manufacturer { get; }

        string Model { get; }

        string Name { get; }

        string VersionString { get; }

        DevicePlatform Platform { get; }
    }
}
