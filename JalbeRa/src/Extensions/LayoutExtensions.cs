using Xamarin.Forms;

namespace JalbeRa
{
    public static class LayoutExtensions
    {
        /// <summary>
        /// The same value on all four sides.
        /// </summary>
        public static Thickness ToThickness(this double value) => new Thickness(value);

        /// <summary>
        /// A copy with top and bottom set to value; left and right are kept.
        /// </summary>
        public static Thickness SetVerticalThickness(this Thickness thickness, double value)
            => new Thickness(thickness.Left, value, thickness.Right, value);
    }
}
