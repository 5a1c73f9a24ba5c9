/*
 * Returns the minimal view model of the signed-in user's favorite store for a given location, or
 * null. It checks the user cache first, then asks the favorite-store service, and only when both
 * pass does it hand the store number and location to the minimal-store use case.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Application.Caches;
using Rentatix.Application.Services.StoresService;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Stores.Implementations
{
    public class GetFavoriteStoreMinimalDetails : IGetFavoriteStoreMinimalDetails
    {
        #region Services

        static IUserCache _userCache => DependencyService.Get<IUserCache>();
        static IGetStoreMinimal _getStoreMinimal => DependencyService.Get<IGetStoreMinimal>();
        static IFavoriteStoreService _favoriteStoreService => DependencyService.Get<IFavoriteStoreService>();

        #endregion

        public async Task<StoreMinimalViewModel> ExecuteAsync(Xamarin.Essentials.Location location, CancellationToken cancellationToken)
        {
            // The && short-circuits, so the favorite-store service is not called for a user who is
            // not logged in; the "is var" pattern names the awaited result inline so it can be
            // null-checked in the same condition.
            if (_userCache.IsUserLogged && await _favoriteStoreService.GetFavoriteStoreAsync(cancellationToken) is var favoriteStore && favoriteStore != null)
            {
                return await _getStoreMinimal.ExecuteAsync(favoriteStore.StoreNumber, location, cancellationToken);
            }

            return null;
        }
    }
}
