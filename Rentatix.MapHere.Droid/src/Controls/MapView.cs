/*
 * Extends the HERE SDK map view so that a tap on the map becomes a marker-click event. The tap
 * handler asks the view to pick items near the tapped point, and the pick callback reports the
 * first marker it finds. The view then raises that marker through MarkerClicked. RegisterEvents
 * must run before any tap arrives, because it creates the callback that OnMapClick passes on. The
 * class also has camera helpers that fly to a coordinate or shift the principal point.
 */
using Android.Content;
using Com.Here.Sdk.Core;
using Com.Here.Sdk.Mapview;
using Rentatix.MapHere.Droid.Helpers;
using System;
using Xamarin.Forms;

namespace Rentatix.MapHere.Droid.Controls
{
    public class MapView : Com.Here.Sdk.Mapview.MapView
    {

        PickMapItemsCallback _pickMapItemsCallback;

        public MapView(Context context) : base(context)
        { }

        public event EventHandler<MarkerClickEventArgs> MarkerClicked;

        /// <summary>
        /// Call this once and pair it with UnRegisterEvents, because each call creates a new
        /// callback and adds another Tap handler.
        /// </summary>
        public void RegisterEvents()
        {
            _pickMapItemsCallback = new PickMapItemsCallback();
            _pickMapItemsCallback.MarkerPicked += OnMarkerClick;
            Gestures.Tap += OnMapClick;
        }

        public void UnRegisterEvents()
        {
            if (_pickMapItemsCallback != null)
                _pickMapItemsCallback.MarkerPicked -= OnMarkerClick;

            if (Gestures != null)
                Gestures.Tap -= OnMapClick;
        }

        private void OnMapClick(object? sender, Com.Here.Sdk.Gestures.TapEventArgs e)
        {
            if (e.P0 == null)
                return;

            // Picks items within a radius of 2.0 around the tapped point, and the results arrive
            // later in the callback's OnPickMapItems.
            PickMapItems(e.P0, 2.0, _pickMapItemsCallback);
        }

        private void OnMarkerClick(object? sender, MarkerClickEventArgs e)
        {
            if (e == null)
                return;

            if (e.Marker == null)
                return;

            MarkerClicked?.Invoke(this, e);
        }

        public void MoveTo(GeoCoordinates destination, double distanceInMeters)
        {
            // Flies in one second to the destination with the camera distance set to distanceInMeters
            // and a bearing of 0.
            var cameraAnimation = MapCameraAnimationFactory.FlyTo(
                new GeoCoordinatesUpdate(destination),
                new MapMeasure(MapMeasure.Kind.Distance, distanceInMeters),
                0.0f,
                Com.Here.Time.Duration.OfSeconds(1)
            );

            Camera.StartAnimation(cameraAnimation);
        }

        public void CenterMap(Anchor2D anchorPoint)
        {
            // Anchor values are fractions of the view size, so (0.5, 0.2) on a 1080x1920 view
            // gives the point (540, 384), which sits near the top.
            Camera.PrincipalPoint = new Point2D(anchorPoint.Horizontal * Width, anchorPoint.Vertical * Height);
        }
    }
}
