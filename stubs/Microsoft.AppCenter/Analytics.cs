// Stand-in for Microsoft.AppCenter.Analytics.Analytics: the service type passed to AppCenter.Start.
namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
    }
}
