/*
 * Manages the user's favorite store, which is kept in the user cache. Reading the favorite looks
 * up its store number in the LRU cache for StoreInformationModel. On a miss it calls the API under
 * network policies, then rewrites the cached favorite from the result, or removes the favorite
 * when no store comes back. Saving and removing change the cache only while a user is logged in,
 * and the returned bool reports whether they did.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Caches;
using Rentatix.Application.Caches.Implementations;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Definitions.Models.Stores;
using Xamarin.Forms;

namespace Rentatix.Application.Services.StoresService.Implementations
{
    public class FavoriteStoreService : IFavoriteStoreService
    {
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static IApiGateway _apiGateway => DependencyService.Get<IApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static LeastRecentlyUsedCacheFactory _lruCacheFactory => DependencyService.Get<LeastRecentlyUsedCacheFactory>();

        public async Task<StoreInformationModel> GetFavoriteStoreAsync(CancellationToken cancellationToken)
        {
            if (_userCache.HasFavoriteStore
                && !string.IsNullOrWhiteSpace(_userCache.FavoriteStore.Number) // A check if the previous version have no favorite store Number
            )
            {
                var store = _userCache.FavoriteStore;
                // skipCacheCheck is false, so a cached entry answers without an API call. The
                // fetch uses network policies only, so an expired session gets no token refresh
                // here.
                var storeInformation = await _lruCacheFactory.CacheFor<StoreInformationModel>().FetchAsync(
                    key: store.Number,
                    fetcher: () => _resiliencyService.NetworkPoliciesExecute(
                        function: async () => await _apiGateway.GetStoreAsync(store.Number, cancellationToken),
                        cancellationToken: cancellationToken
                    ),
                    skipCacheCheck: false
                );

                if (storeInformation is null)
                {
                    // A null store from the cache or the API drops the favorite, so later calls
                    // return null without fetching.
                    await _userCache.RemoveUserFavoriteStore();
                    return null;
                }

                // The favorite is rewritten with the fetched number and name, so they follow the
                // server's data.
                await _userCache.UpdateUserFavoriteStore(new FavoriteStoreModel(_userCache.UserId, storeInformation.StoreNumber, storeInformation.Name));

                return storeInformation;
            }

            // With no favorite, or one with a blank number, nothing is fetched.
            return null;
        }

        public async Task<bool> SaveStoreAsFavoriteAsync(FavoriteStoreModel store)
        {
            // For a user who is not logged in, the favorite is left untouched and false tells the
            // caller nothing was saved.
            if (_userCache.IsUserLogged)
            {
                await _userCache.UpdateUserFavoriteStore(store);
                return true;
            }

            return false;
        }

        public async Task<bool> RemoveFavoriteStoreAsync()
        {
            if (_userCache.IsUserLogged)
            {
                await _userCache.RemoveUserFavoriteStore();
                return true;
            }

            return false;
        }
    }
}
