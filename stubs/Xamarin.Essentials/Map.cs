// Stand-in for Xamarin.Essentials.Map (the map launcher): no map app opens; the last place asked for
// and its launch options (name, navigation mode: directions when not None) are kept so a test can read
// them.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum NavigationMode
    {
        None,
        Default,
        Bicycling,
        Driving,
        Transit,
        Walking
    }

    public class MapLaunchOptions
    {
        public string Name { get; set; }

        public NavigationMode NavigationMode { get; set; }
    }

    public static class Map
    {
        public static Location LastLocation { get; private set; }

        public static MapLaunchOptions LastOptions { get; private set; }

        public static Task OpenAsync(double latitude, double longitude, MapLaunchOptions options)
        {
            LastLocation = new Location(latitude, longitude);
            LastOptions = options;
            return Task.CompletedTask;
        }
    }
}
