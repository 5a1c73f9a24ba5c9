/*
 * Connects a Xamarin.Forms HereMap element to a native HERE SDK map view on Android and keeps the
 * map in step with the element's properties. When an element is attached, the native view is
 * created and started once, pointed at the element's coordinates, and given event handlers. The
 * marker, favorite and position images are then loaded and cached as MapImage fields. Pin markers
 * and the position marker are built from these cached images, so each image must load before its
 * markers are rebuilt. Later property changes re-run the same update methods, and the pin marker
 * list is locked while it is rebuilt.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Com.Here.Sdk.Core;
using Rentatix.MapHere.Droid.Controls;
using Rentatix.MapHere.Droid.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Location = Xamarin.Essentials.Location;
using GeoCoordinates = Com.Here.Sdk.Core.GeoCoordinates;
using JalbeRa.Droid.Helpers;

[assembly: ExportRenderer(typeof(Rentatix.MapHere.HereMap), typeof(Rentatix.MapHere.Droid.Renderers.MapRenderer))]
namespace Rentatix.MapHere.Droid.Renderers
{
    public class MapRenderer : ViewRenderer<HereMap, Controls.MapView>
    {
        #region Fields

        /// <summary>
        /// Set by the first Dispose call so that later calls return at once and do not destroy the
        /// native view a second time.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Holds the markers currently shown for Element.Pins; UpdatePinsAsync replaces its whole
        /// contents under a lock on this list.
        /// </summary>
        private readonly List<Com.Here.Sdk.Mapview.MapMarker> _mapMarkers;
        /// <summary>
        /// Cached images read by CreateMarker and CreatePositionMarker; a null field means markers
        /// are created without an image.
        /// </summary>
        private Com.Here.Sdk.Mapview.MapImage _markerImage;
        private Com.Here.Sdk.Mapview.MapImage _positionImage;
        private Com.Here.Sdk.Mapview.MapImage _favoriteImage;
        /// <summary>
        /// Last position marker added to the scene, kept so the next position update can remove it
        /// first.
        /// </summary>
        private Com.Here.Sdk.Mapview.MapMarker _positionMarker;
        /// <summary>
        /// Camera distance used by both the initial LookAt and UpdateMapCoordinates; the
        /// constructor sets it to 10000 meters.
        /// </summary>
        private double _cameraDistanceInMeters;
        #endregion

        #region Constructors

        public MapRenderer(Context context) : base(context)
        {
            _mapMarkers = new List<Com.Here.Sdk.Mapview.MapMarker>();
            _cameraDistanceInMeters = 10000;
            AutoPackage = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Static state passed to the native view's OnCreate; it must be assigned elsewhere before
        /// the element is attached if saved state is needed.
        /// </summary>
        internal static Bundle Bundle { get; set; }

        public override SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint)
        {
            // Asks for a fixed 40 by 40 size converted to pixels, so on a display with density 2
            // the request is 80 by 80 pixels; the layout sets the final size.
            return new SizeRequest(new Size(Context.ToPixels(40), Context.ToPixels(40)));
        }

        #endregion

        #region Methods

        protected void HandleException(Action action)
        {
            this.HandleException<MapRenderer, HereMap, Rentatix.MapHere.Droid.Controls.MapView>(action);
        }

        protected Task HandleExceptionAsync(Func<Task> asyncAction)
        {
            return this.HandleExceptionAsync<MapRenderer, HereMap, Controls.MapView>(asyncAction);
        }

        protected override Rentatix.MapHere.Droid.Controls.MapView CreateNativeControl()
        {
            return new Rentatix.MapHere.Droid.Controls.MapView(Context);
        }

        protected override async void OnElementChanged(ElementChangedEventArgs<HereMap> e)
        {
            base.OnElementChanged(e);

            // The native view is created, started and aimed only the first time, while no control
            // exists yet.
            if (Control == null)
            {
                var nativeControl = CreateNativeControl();
                nativeControl.OnCreate(Bundle);
                nativeControl.OnResume();
                SetNativeControl(nativeControl);
                // Uses the bindable property's default location when the element has no
                // coordinates.
                var coordinates = (Location)HereMap.CoordinatesProperty.DefaultValue;
                if (Element?.Coordinates != null)
                    coordinates = Element.Coordinates;
                nativeControl.Camera.LookAt(new GeoCoordinates(coordinates.Latitude, coordinates.Longitude), _cameraDistanceInMeters);
            }

            // Detaches the previous element's handlers so clicks on the reused control do not
            // reach the old element.
            if (e.OldElement != null && Control != null)
            {
                Control.UnRegisterEvents();
                Control.MarkerClicked -= OnMarkerClick;
            }

            if (e.NewElement is HereMap view)
            {
                Control.MapScene.LoadScene(Com.Here.Sdk.Mapview.MapScheme.NormalDay, new LoadSceneCallback(Control, Element));
                Control.RegisterEvents();
                Control.MarkerClicked += OnMarkerClick;

                // Also listens to each image source object itself, so a change inside the source
                // reloads the cached image, not only a swap of the whole source.
                if (view.ImageSource != null)
                    view.ImageSource.PropertyChanged += OnImageSourcePropertyChanged;

                if (view.FavoriteImageSource != null)
                    view.FavoriteImageSource.PropertyChanged += OnFavoriteImageSourcePropertyChanged;

                if (view.PositionImageSource != null)
                    view.PositionImageSource.PropertyChanged += OnPositionImageSourcePropertyChanged;

                // Order matters: the position image loads before the position marker is created,
                // and both pin images load before the pins are rebuilt, because the marker
                // factories read the cached fields.
                await UpdatePositionImageAsync();
                await UpdatePositionAsync();
                await UpdateMarkerImageAsync();
                await UpdateFavoriteImageAsync();
                await UpdatePinsAsync();
            }
        }
        
        protected override async void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case "Coordinates":
                    UpdateMapCoordinates();
                    break;
                
                case "PositionCoordinates":
                    await UpdatePositionAsync();
                    break;

                // Pins are rebuilt after a new image loads so that the existing markers pick it
                // up.
                case "ImageSource":
                    await UpdateMarkerImageAsync();
                    await UpdatePinsAsync();
                    break;

                case "FavoriteImageSource":
                    await UpdateFavoriteImageAsync();
                    await UpdatePinsAsync();
                    break;

                case "PositionImageSource":
                    await UpdatePositionImageAsync();
                    await UpdatePositionAsync();
                    break;

                // The images are loaded only if they are still missing, so the first pin set is
                // not drawn without images.
                case "Pins":
                    if (_markerImage == null)
                        await UpdateMarkerImageAsync();
                    
                    if (_favoriteImage == null)
                        await UpdateFavoriteImageAsync();

                    await UpdatePinsAsync();
                    break;
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (_disposed) return;
            _disposed = true;

            // The native view is destroyed only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing)
                Control?.OnDestroy();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on a thread-pool thread. It removes every current pin marker, then creates one
        /// marker per pin and adds them in a single batch; with no pins the scene is left without
        /// pin markers. The lock keeps overlapping rebuilds, such as a Pins change and an image
        /// change close together, from mixing their markers.
        /// </summary>
        private Task UpdatePinsAsync()
        {
            return Task.Run(() =>
            {
                void action()
                {
                    lock (_mapMarkers)
                    {
                        Control.MapScene.RemoveMapMarkers(_mapMarkers);
                        _mapMarkers.Clear();

                        if (Element.Pins.Count > 0)
                        {
                            foreach (var pin in Element.Pins)
                            {
                                CreateMarker(pin);
                            }
                            Control.MapScene.AddMapMarkers(_mapMarkers);
                        }
                    }
                };

                HandleException(action);
            });
        }

        /// <summary>
        /// Chooses the favorite image for a favorite pin when it is loaded, otherwise the default
        /// marker image, otherwise none. For example, a favorite pin with no favorite image gets
        /// the default image. The marker is added to _mapMarkers but not to the scene; the caller
        /// adds the whole list. The stored IdentificationId is read back in OnMarkerClick.
        /// </summary>
        protected virtual Com.Here.Sdk.Mapview.MapMarker CreateMarker(Pin pin)
        {
            Com.Here.Sdk.Mapview.MapImage image = null;

            if (pin.IsFavorite && _favoriteImage != null)
                image = _favoriteImage;
            else if (_markerImage != null)
                image = _markerImage;

            var marker = new Com.Here.Sdk.Mapview.MapMarker(new GeoCoordinates(pin.Position.Latitude, pin.Position.Longitude), image);
            marker.Metadata = new Com.Here.Sdk.Core.Metadata();
            marker.Metadata.SetString("IdentificationId", pin.IdentificationId);

            _mapMarkers.Add(marker);

            return marker;
        }

        /// <summary>
        /// Reloads only the cached image; markers already on the map keep their old image until the
        /// pins are rebuilt.
        /// </summary>
        protected async void OnImageSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            await UpdateMarkerImageAsync();
        }

        /// <summary>
        /// Decodes and scales the source through LoadImageFromSourceAsync, then wraps the result as
        /// a MapImage; a null source clears the cache.
        /// </summary>
        protected async Task UpdateMarkerImageAsync()
        {
            async Task action()
            {
                if (Element.ImageSource != null)
                    _markerImage = Com.Here.Sdk.Mapview.MapImageFactory.FromBitmap(await LoadImageFromSourceAsync(Element.ImageSource));
                else
                    _markerImage = null;
            }

            await HandleExceptionAsync(action);
        }

        protected async void OnFavoriteImageSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            await UpdateFavoriteImageAsync();
        }

        protected async Task UpdateFavoriteImageAsync()
        {
            async Task action()
            {
                if (Element.FavoriteImageSource != null)
                    _favoriteImage = Com.Here.Sdk.Mapview.MapImageFactory.FromBitmap(await LoadImageFromSourceAsync(Element.FavoriteImageSource));
                else
                    _favoriteImage = null;
            }

            await HandleExceptionAsync(action);
        }

        /// <summary>
        /// Runs on a thread-pool thread and removes the previous position marker before it adds the
        /// new one; when PositionCoordinates is null, no new marker is added.
        /// </summary>
        private Task UpdatePositionAsync()
        {
            return Task.Run(() =>
            {
                void action()
                {
                    if (_positionMarker != null)
                        Control.MapScene.RemoveMapMarker(_positionMarker);

                    if (Element.PositionCoordinates != null)
                    {
                        Control.MapScene.AddMapMarker(CreatePositionMarker(new GeoCoordinates(Element.PositionCoordinates.Latitude, Element.PositionCoordinates.Longitude)));
                    }
                }

                HandleException(action);
            });
        }

        /// <summary>
        /// Records the new marker in _positionMarker so that UpdatePositionAsync can remove it on
        /// the next update.
        /// </summary>
        protected virtual Com.Here.Sdk.Mapview.MapMarker CreatePositionMarker(GeoCoordinates coordinates)
        {
            var marker = new Com.Here.Sdk.Mapview.MapMarker(coordinates, _positionImage);
            marker.Metadata = new Com.Here.Sdk.Core.Metadata();
            _positionMarker = marker;

            return marker;
        }

        protected async void OnPositionImageSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            await UpdatePositionImageAsync();
        }

        protected async Task UpdatePositionImageAsync()
        {
            async Task action()
            {
                if (Element.PositionImageSource != null)
                    _positionImage = Com.Here.Sdk.Mapview.MapImageFactory.FromBitmap(await LoadImageFromSourceAsync(Element.PositionImageSource));
                else
                    _positionImage = null;
            }

            await HandleExceptionAsync(action);
        }

        /// <summary>
        /// Passes the clicked marker's IdentificationId to the element; a missing marker or
        /// metadata gives null.
        /// </summary>
        private void OnMarkerClick(object sender, MarkerClickEventArgs e)
        {
            void action()
            {
                Element.PinClicked(e?.Marker?.Metadata?.GetString("IdentificationId"));
            }

            HandleException(action);
        }

        /// <summary>
        /// Recenters the camera at the fixed distance, using the property's default location when
        /// Coordinates is null.
        /// </summary>
        private void UpdateMapCoordinates()
        {
            void action()
            {
                GeoCoordinates geoCoordinates;

                if (Element.Coordinates != null)
                    geoCoordinates = new GeoCoordinates(Element.Coordinates.Latitude, Element.Coordinates.Longitude);
                else
                {
                    Location location = (Location)HereMap.CoordinatesProperty.DefaultValue;
                    geoCoordinates = new GeoCoordinates(location.Latitude, location.Longitude);
                }

                Control.MoveTo(geoCoordinates, _cameraDistanceInMeters);
            }

            HandleException(action);
        }

        private async Task<Bitmap> LoadImageFromSourceAsync(ImageSource source)
        {
            var imageHandler = new StreamImagesourceHandler();
            var bitmap = await imageHandler.LoadImageAsync(source, Context);
            // Scales the image in proportion to the screen width relative to 1440 pixels. For
            // example, on a screen 1080 pixels wide the scale is 0.75, so a 101 by 100 bitmap
            // becomes 75 by 75 after truncation.
            double scale = (double)Resources.DisplayMetrics.WidthPixels / 1440;

            // The final false argument turns off bilinear filtering for the resize.
            return Bitmap.CreateScaledBitmap(bitmap, (int)Math.Truncate(bitmap.Width * scale), (int)Math.Truncate(bitmap.Height * scale), false);
        }

        #endregion
    }
}
