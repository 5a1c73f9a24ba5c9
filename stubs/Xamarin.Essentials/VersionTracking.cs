// Stand-in for Xamarin.Essentials.VersionTracking: the running app's version (the entry assembly's),
// settable by a test.
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        public static string CurrentVersion { get; set; } = Assembly.GetEntryAssembly()?.GetName().Version?.ToString(3) ?? "1.0.0";
    }
}
