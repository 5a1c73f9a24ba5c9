/*
 * Contract for setting the app window background to a single colour, a gradient of colours, or, on
 * Android, an embedded image resource.
 */
using JalbeRa.CustomTypes;
using JalbeRa.Enums;
using System.Collections.Generic;
using Xamarin.Forms;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a window background service.
    /// </summary>
    public interface IBackgroundService
    {
        void SetSingleColorBackground(Color color);

        void SetGradientBackground(List<Color> colors, GradientOrientationEnum orientation);

        void Android_SetSingleBackground(CustomImageSource customImageSource);
    }
}
