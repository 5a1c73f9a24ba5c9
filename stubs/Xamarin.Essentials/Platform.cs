// Stand-in for Xamarin.Essentials.Platform (Android): Init hands Essentials the activity so its
// device APIs can reach Android; this stand-in's device state lives in memory and needs nothing
// from it, so Init takes the activity and bundle and keeps nothing.
namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(object activity, object bundle)
        {
        }
    }
}
