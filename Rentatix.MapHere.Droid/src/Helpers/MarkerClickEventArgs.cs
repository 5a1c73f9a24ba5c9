/*
 * Carries the marker picked by a map tap from the pick callback to the subscribers of MapView.
 */
using Com.Here.Sdk.Mapview;

namespace Rentatix.MapHere.Droid.Helpers
{
    public class MarkerClickEventArgs
    {
        public MapMarker Marker { get; set; }
    }
}
