/*
 * Receives the result of a map-item pick and raises MarkerPicked for the first marker. It raises
 * nothing when the result is null or has no markers, so MapView hears only about taps that hit a
 * marker.
 */
using Com.Here.Sdk.Mapview;
using System;
using System.Linq;

namespace Rentatix.MapHere.Droid.Helpers
{

    public class PickMapItemsCallback
        : Java.Lang.Object, IMapViewBasePickMapItemsCallback
    {
        public event EventHandler<MarkerClickEventArgs> MarkerPicked;

        public void OnPickMapItems(PickMapItemsResult mapItems)
        {
            if (mapItems == null)
                return;

            if (mapItems.Markers.Count == 0)
                return;

            // When several markers fall within the tap area, only the first one in the list is
            // reported.
            MarkerClickEventArgs markerClickEventArgs = new MarkerClickEventArgs()
            {
                Marker = mapItems.Markers.First()
            };

            MarkerPicked?.Invoke(this, markerClickEventArgs);
        }
    }
}
