/*
 * Maps a Xamarin.Forms TextAlignment to Android gravity flags, with one method per axis; Start and
 * End map to edges, and every other value, Center included, falls through to centring.
 */
using Android.Views;
using Xamarin.Forms;

namespace JalbeRa.Droid.Extensions
{
    public static class TextAlignmentExtensions
    {
        public static GravityFlags ToDroidVerticalGravity(this TextAlignment alignment)
        {
            switch (alignment)
            {
                case TextAlignment.Start:
                    return GravityFlags.Top;
                case TextAlignment.End:
                    return GravityFlags.Bottom;
                default:
                    return GravityFlags.CenterVertical;
            }
        }

        public static GravityFlags ToDroidHorizontalGravity(this TextAlignment alignment)
        {
            switch (alignment)
            {
                case TextAlignment.Start:
                    // Start and End follow layout direction, so in a right-to-left layout Start is
                    // the right edge.
                    return GravityFlags.Start;
                case TextAlignment.End:
                    return GravityFlags.End;
                default:
                    return GravityFlags.CenterHorizontal;
            }
        }
    }
}
