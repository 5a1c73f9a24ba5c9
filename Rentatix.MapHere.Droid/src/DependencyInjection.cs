/*
 * Registers the Android search-suggestion implementation with Xamarin.Forms DependencyService so
 * shared code can resolve IAutoSuggestService.
 */
using Rentatix.MapHere.Services;
using Xamarin.Forms;

namespace Rentatix.MapHere.Droid
{
    #region Methods

    public static class DependencyInjection
    {
        public static void Inject()
        {
            DependencyService.Register<IAutoSuggestService, Services.Implementations.AutoSuggestService>();
        }
    }

    #endregion
}
