using System;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using JalbeRa.Definitions.Enums;
using JalbeRa.Definitions.Services;
using JalbeRa.Services;
using Plugin.CurrentActivity;

namespace JalbeRa.Droid.Services.Implementations
{
    /// <summary>
    /// Android implementation of the orientation service. An orientation listener follows the
    /// device's angle and the event is raised each time the content rotation it calls for changes;
    /// the content rotation is requested from the current activity.
    /// </summary>
    public class OrientationService : IOrientationService
    {
        readonly DeviceOrientationListener _listener;

        DeviceRotation _rotation;

        public OrientationService()
        {
            _listener = new DeviceOrientationListener(CrossCurrentActivity.Current.AppContext, OnDeviceOrientationChanged);
            _listener.Enable();
        }

        public event Handler<DeviceRotation> OnOrientationChanged;

        public void SetContentRotation(DeviceRotation rotation)
        {
            CrossCurrentActivity.Current.Activity.RequestedOrientation = ToScreenOrientation(rotation);
        }

        private void OnDeviceOrientationChanged(int degrees)
        {
            // A device lying flat has no angle; the last rotation stays.
            if (degrees == OrientationEventListener.OrientationUnknown)
                return;

            var rotation = ToRotation(degrees);
            if (rotation == _rotation)
                return;

            _rotation = rotation;
            OnOrientationChanged?.Invoke(rotation);
        }

        /// <summary>
        /// The listener gives how far the device is turned clockwise; the content turns back by as
        /// much, to the nearest quarter turn. A device turned to its left (270) gives Rotation90.
        /// </summary>
        private static DeviceRotation ToRotation(int degrees)
        {
            switch ((360 - degrees + 45) % 360 / 90)
            {
                case 1:
                    return DeviceRotation.Rotation90;
                case 2:
                    return DeviceRotation.Rotation180;
                case 3:
                    return DeviceRotation.Rotation270;
                default:
                    return DeviceRotation.Rotation0;
            }
        }

        private static ScreenOrientation ToScreenOrientation(DeviceRotation rotation)
        {
            switch (rotation)
            {
                case DeviceRotation.Rotation0:
                    return ScreenOrientation.Portrait;
                case DeviceRotation.Rotation90:
                    return ScreenOrientation.Landscape;
                case DeviceRotation.Rotation180:
                    return ScreenOrientation.ReversePortrait;
                case DeviceRotation.Rotation270:
                    return ScreenOrientation.ReverseLandscape;
                default:
                    return ScreenOrientation.Unspecified;
            }
        }

        private class DeviceOrientationListener : OrientationEventListener
        {
            readonly Action<int> _changed;

            public DeviceOrientationListener(Context context, Action<int> changed) : base(context)
            {
                _changed = changed;
            }

            public override void OnOrientationChanged(int orientation)
            {
                _changed(orientation);
            }
        }
    }
}
