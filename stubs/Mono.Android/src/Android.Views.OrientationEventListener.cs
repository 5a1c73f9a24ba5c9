// Stands in for Mono.Android's Android.Views.OrientationEventListener and the accelerometer behind it
// (Android.Hardware.OrientationSensor: a host or test turns the device with Rotate), and for
// Android.Content.PM.ScreenOrientation, the values an activity's RequestedOrientation takes.
using System.Collections.Generic;
using Android.Content;
using Android.Hardware;
using Android.Views;

namespace Android.Views
{
    public abstract class OrientationEventListener : Java.Lang.Object
    {
        /// <summary>The angle reported while the device lies flat.</summary>
        public const int OrientationUnknown = -1;

        protected OrientationEventListener(Context context) { }

        public virtual void Enable() => OrientationSensor.Add(this);

        /// <summary>The device's angle, 0-359 degrees clockwise from its natural position, or OrientationUnknown.</summary>
        public abstract void OnOrientationChanged(int orientation);
    }
}

namespace Android.Hardware
{
    /// <summary>The device's orientation sensor as the enabled orientation listeners hear it.</summary>
    public static class OrientationSensor
    {
        static readonly List<OrientationEventListener> _listeners = new List<OrientationEventListener>();

        internal static void Add(OrientationEventListener listener)
        {
            lock (_listeners)
                if (!_listeners.Contains(listener)) _listeners.Add(listener);
        }

        /// <summary>Forgets the listeners of an ended process.</summary>
        public static void Reset()
        {
            lock (_listeners) _listeners.Clear();
        }

        /// <summary>Turns the device to the given clockwise angle (negative: lays it flat) and tells every enabled listener.</summary>
        public static void Rotate(int degrees)
        {
            OrientationEventListener[] listeners;
            lock (_listeners) listeners = _listeners.ToArray();
            var orientation = degrees < 0 ? OrientationEventListener.OrientationUnknown : degrees % 360;
            foreach (var listener in listeners)
                listener.OnOrientationChanged(orientation);
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, ReverseLandscape = 8, ReversePortrait = 9 }
}
