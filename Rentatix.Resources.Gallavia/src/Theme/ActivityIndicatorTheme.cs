/*
 * Sizes the activity indicator as a 40-wide cursor on a 4-high bar. Its corner radius of 2 is half
 * the height, so the ends are fully rounded.
 */
using Rentatix.Resources.Theme;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia.Theme
{
    public class ActivityIndicatorTheme : IActivityIndicatorTheme
    {
        public int CursorWidth => 40;
        public uint CursorSpeed => 1000;
        public bool HasShadow => false;
        public double Height => 4;
        public Thickness Padding => new Thickness(0);
        public float CornerRadius => 2;
    }
}
