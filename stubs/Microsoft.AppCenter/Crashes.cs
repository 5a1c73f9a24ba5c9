// Stand-in for Microsoft.AppCenter.Crashes.Crashes: the service type passed to AppCenter.Start.
namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
    }
}
