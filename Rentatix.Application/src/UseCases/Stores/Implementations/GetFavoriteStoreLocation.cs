/*
 * Fetches the user's favourite store and turns its coordinates into a location, or gives null when
 * there is no favourite.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Services.StoresService;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Stores.Implementations
{
    public class GetFavoriteStoreLocation : IGetFavoriteStoreLocation
    {
        #region Services

        /// <summary>
        /// Resolved from DependencyService on every access, so it must be registered before the
        /// first call.
        /// </summary>
        static IFavoriteStoreService _favoriteStoreService => DependencyService.Get<IFavoriteStoreService>();

        #endregion

        public async Task<Xamarin.Essentials.Location> ExecuteAsync(CancellationToken cancellationToken)
        {
            // Location takes doubles, so the store's coordinates are cast below.
            var store = await _favoriteStoreService.GetFavoriteStoreAsync(cancellationToken);
            // Returns null when there is no favourite store.
            return store != null ? new Xamarin.Essentials.Location((double)store.Latitude, (double)store.Longitude) : null;
        }
    }
}
