/*
 * Carries map state from the app to the platform renderer through bindable properties, and carries
 * taps back the other way: the renderer calls PinClicked, which raises OnPinClicked for the app.
 * The map reads its camera centre, user position, pin list and marker images only through
 * GetValue, so a binding or a SetValue call is what changes them. Coordinates starts at
 * MapLocation.DefaultLocation, PositionCoordinates and the image sources start null, and each map
 * starts with its own empty pin list.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Rentatix.MapHere
{
    #region Class

    /// <summary>
    /// Map control shared by the app and its platform renderer: the camera centre, the user's
    /// position and the store pins, with the images the renderer draws them with.
    /// </summary>
    public class HereMap : View
    {
        #region Bindable Properties

        /// <summary>
        /// The default is evaluated once, when this static field initialises.
        /// MapLocation.DefaultLocation builds a new Location on each read, but this single instance
        /// then serves as the default for every HereMap.
        /// </summary>
        public static readonly BindableProperty CoordinatesProperty = BindableProperty.Create(nameof(Coordinates), typeof(Location), typeof(HereMap), MapLocation.DefaultLocation);

        /// <summary>
        /// Null until the app supplies a position, so anything reading PositionCoordinates must
        /// allow for null.
        /// </summary>
        public static readonly BindableProperty PositionCoordinatesProperty = BindableProperty.Create(nameof(PositionCoordinates), typeof(Location), typeof(HereMap), null);

        /// <summary>
        /// defaultValueCreator builds a separate empty list for each map, so adding to one map's
        /// default Pins never shows up on another map.
        /// </summary>
        public static readonly BindableProperty PinsProperty = BindableProperty.Create(nameof(Pins), typeof(List<Pin>), typeof(HereMap), defaultValueCreator: bindable => new List<Pin>());

        /// <summary>
        /// All three marker images default to null and stay null until the app assigns them.
        /// </summary>
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(HereMap), null);

        public static readonly BindableProperty FavoriteImageSourceProperty = BindableProperty.Create(nameof(FavoriteImageSource), typeof(ImageSource), typeof(HereMap), null);

        public static readonly BindableProperty PositionImageSourceProperty = BindableProperty.Create(nameof(PositionImageSource), typeof(ImageSource), typeof(HereMap), null);

        #endregion

        #region Events

        /// <summary>
        /// Raised with the IdentificationId of the pin the user tapped.
        /// </summary>
        public event EventHandler<string> OnPinClicked;

        #endregion

        #region Properties

        /// <summary>
        /// Setting this goes through SetValue, so bindings and property-changed listeners see the
        /// new centre. Setting an equal value raises no change.
        /// </summary>
        public Location Coordinates
        {
            get => (Location)GetValue(CoordinatesProperty);
            set => SetValue(CoordinatesProperty, value);
        }

        public Location PositionCoordinates
        {
            get => (Location)GetValue(PositionCoordinatesProperty);
            set => SetValue(PositionCoordinatesProperty, value);
        }

        /// <summary>
        /// The getter returns the stored list itself. Adding or removing pins in place raises no
        /// property change, so assign a new list when observers must hear about it.
        /// </summary>
        public List<Pin> Pins
        {
            get => (List<Pin>)GetValue(PinsProperty);
            set => SetValue(PinsProperty, value);
        }

        public ImageSource ImageSource
        {
            get => (ImageSource)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        public ImageSource FavoriteImageSource
        {
            get => (ImageSource)GetValue(FavoriteImageSourceProperty);
            set => SetValue(FavoriteImageSourceProperty, value);
        }

        public ImageSource PositionImageSource
        {
            get => (ImageSource)GetValue(PositionImageSourceProperty);
            set => SetValue(PositionImageSourceProperty, value);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called by the platform renderer when a marker is tapped.
        /// </summary>
        public void PinClicked(string identificationId)
        {
            // With no subscriber the tap is dropped silently. The sender is the map, and the
            // argument is the tapped pin's IdentificationId exactly as the renderer passed it.
            OnPinClicked?.Invoke(this, identificationId);
        }

        #endregion
    }

    #endregion
}
