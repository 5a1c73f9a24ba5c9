using Xamarin.Forms;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a navigation bar service.
    /// </summary>
    public interface INavigationBarService
    {
        int GetHeight();

        void Android_SetNavigationBarColor(Color color);

        void IOS_CacheNavigationBarHeight(int height);
    }
}
