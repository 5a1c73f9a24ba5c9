// Stand-in for Xamarin.Essentials.DeviceInfo and DevicePlatform: the device is this machine running
// the Android head; each value can be set by a test.
using System;
using System.Runtime.InteropServices;

namespace Xamarin.Essentials
{
    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string _name;

        DevicePlatform(string name) => _name = name;

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public bool Equals(DevicePlatform other) => _name == other._name;

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => _name?.GetHashCode() ?? 0;

        public override string ToString() => _name ?? string.Empty;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public static class DeviceInfo
    {
        public static DevicePlatform Platform { get; set; } = DevicePlatform.Android;

        public static string Name { get; set; } = Environment.MachineName;

        /// <summary>
        /// This is a fixed value, whereas Xamarin.Essentials reports the maker from Android's build
        /// information.
        /// </summary>
        public static string Manufacturer { get; set; } = "unknown";

        public static string Model { get; set; } = RuntimeInformation.OSDescription;

        public static string VersionString { get; set; } = Environment.OSVersion.Version.ToString();
    }
}
