/*
 * Translates the app's shared gradient direction into the orientation value Android's
 * GradientDrawable takes, with one case per named direction, so Android gradients can follow a
 * cross-platform setting.
 */
using Android.Graphics.Drawables;
using JalbeRa.Enums;

namespace JalbeRa.Droid.Helpers
{
    public static class OrientationHelper
    {
        public static GradientDrawable.Orientation GetAndroidOrientation(GradientOrientationEnum orientation)
        {
            switch (orientation)
            {
                // Each Android constant names its start and end corners; BlTr, for example, runs
                // from bottom-left to top-right.
                case GradientOrientationEnum.BottomLeftToTopRight:
                    return GradientDrawable.Orientation.BlTr;
                case GradientOrientationEnum.BottomToTop:
                    return GradientDrawable.Orientation.BottomTop;
                case GradientOrientationEnum.BottomRightToTopLeft:
                    return GradientDrawable.Orientation.BrTl;
                case GradientOrientationEnum.LeftToRight:
                    return GradientDrawable.Orientation.LeftRight;
                case GradientOrientationEnum.RightToLeft:
                    return GradientDrawable.Orientation.RightLeft;
                case GradientOrientationEnum.TopLeftToBottomRight:
                    return GradientDrawable.Orientation.TlBr;
                case GradientOrientationEnum.TopRightToBottomLeft:
                    return GradientDrawable.Orientation.TrBl;
                // Every other value, including one outside the enum's named members, falls back to
                // top-to-bottom, so the method never throws.
                default:
                    return GradientDrawable.Orientation.TopBottom;
            }
        }
    }
}
