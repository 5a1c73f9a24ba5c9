// Stand-in for Xamarin.Essentials.DeviceDisplay: the main display in pixels, taken from the screen
// that Xamarin.Forms' platform (Device.Info) reports, unless a test sets one.
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density)
        {
            Width = width;
            Height = height;
            Density = density;
        }

        public double Width { get; }

        public double Height { get; }

        public double Density { get; }
    }

    public static class DeviceDisplay
    {
        static DisplayInfo? _mainDisplayInfo;

        public static DisplayInfo MainDisplayInfo
        {
            get => _mainDisplayInfo ?? new DisplayInfo(Device.Info.PixelScreenSize.Width, Device.Info.PixelScreenSize.Height, Device.Info.ScalingFactor);
            set => _mainDisplayInfo = value;
        }
    }
}
