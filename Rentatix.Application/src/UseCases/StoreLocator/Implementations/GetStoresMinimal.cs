/*
 * Builds the short, distance-sorted store list for the store locator. Stores are fetched either
 * near a location or all at once, marked against the favorite store, narrowed by the server-side
 * filter list and cut to 25. They are then measured against the location with a distance matrix,
 * sorted and cut to 20. Store lists, filter results and matrices each sit in a least-recently-used
 * cache obtained per result type from the factory, keyed by strings built from coordinates, store
 * numbers or filter names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Caches.Implementations;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.Services.StoresService;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Definitions.Models.StoreLocator;
using Rentatix.Definitions.Models.Stores;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.StoreLocator.Implementations
{
    public class GetStoresMinimal : IGetStoresMinimal
    {
        private static IApiGateway _apiGateway => DependencyService.Get<IApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static IFavoriteStoreService _favoriteStoreService => DependencyService.Get<IFavoriteStoreService>();
        private static LeastRecentlyUsedCacheFactory _leastRecentlyUsedCacheFactory => DependencyService.Get<LeastRecentlyUsedCacheFactory>();

        public virtual async Task<List<StoreMinimalViewModel>> ExecuteAsync(List<string> filters, Location location, CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                var apiAnswer = await GetStoresByDistanceAsync(location, cancellationToken);

                var favoriteStore = await _favoriteStoreService.GetFavoriteStoreAsync(cancellationToken);

                // Only the favorite's number is passed to each view model; a null favorite passes
                // null.
                var stores = apiAnswer.Select(x => new StoreMinimalViewModel(x, favoriteStore?.StoreNumber)).ToList();

                stores = await ApplyFilters(stores, filters, cancellationToken);

                // Capping at 25 before the matrix call limits how many destinations are sent to
                // it; the final cut to 20 comes after sorting.
                stores = stores.Take(25).ToList();

                // Without a location, or with no stores left after filtering, no matrix is
                // requested and each Distance keeps its default value; OrderBy is stable, so the
                // list then stays in its current order.
                if(location != null && stores.Count > 0)
                {
                    var calculateMatrix = await CalculateMatrixAsync(location, stores, cancellationToken);

                    CalculateStoresDistance(stores, calculateMatrix);
                }

                return stores.OrderBy(x => x.Distance).Take(20).ToList();
            });
        }

        /// <summary>
        /// The cache key holds only the coordinates, so another call with the same point reuses the
        /// earlier list even if the cancellation token differs. With no location, every store is
        /// fetched, and the distances are left unset further down.
        /// </summary>
        private Task<List<StoreInformationModel>> GetStoresByDistanceAsync(Location location, CancellationToken cancellationToken)
            => location == null
                ? _resiliencyService.AppTokenPoliciesExecute(async () => await _apiGateway.GetStoresAsync(cancellationToken), cancellationToken)
                : _leastRecentlyUsedCacheFactory
                .CacheFor<List<StoreInformationModel>>()
                .FetchAsync(
                    $"{location.Latitude}#{location.Longitude}",
                    () => _resiliencyService.AppTokenPoliciesExecute(
                        async () => await _apiGateway.GetStoresByDistanceAsync(location.Latitude, location.Longitude, 
                            10000d, 
                            int.MaxValue, cancellationToken),
                        cancellationToken),
                    false);

        private Task<CalculateMatrixModel> CalculateMatrixAsync(Location location, List<StoreMinimalViewModel> stores, CancellationToken cancellationToken)
        {
            var cache = _leastRecentlyUsedCacheFactory.CacheFor<CalculateMatrixModel>();

            // Store numbers are joined in list order, each with a leading '#', so stores 101 and
            // 205 give "#101#205"; the same stores in another order make a different key and miss
            // the cache.
            var storeIds = stores.Aggregate("", (acc, store) => acc + '#' + store.Number);

            return cache.FetchAsync(
                    $"{location.Latitude}#{location.Longitude}#{storeIds}",
                    () => _resiliencyService.AppTokenPoliciesExecute(
                        async () => await _apiGateway.CalculateMatrixAsync(
                                new List<Location>() { location },
                                stores.Select(x => new Location((double)x.Latitude, (double)x.Longitude)).ToList(),
                                cancellationToken
                            ),
                        cancellationToken),
                    false);
        }

        private async Task<List<StoreMinimalViewModel>> ApplyFilters(List<StoreMinimalViewModel> stores, List<string> filters, CancellationToken cancellationToken)
        {
            // A null or empty filter list returns the stores unchanged without any API call.
            if (filters?.Count > 0)
            {
                var cache = _leastRecentlyUsedCacheFactory.CacheFor<List<FilteredStoreModel>>();
                // The key follows the order of the filters, so "a","b" gives "#a#b" while "b","a"
                // is cached separately.
                var filterKey = filters.Aggregate("", (acc, filter) => acc + '#' + filter);

                var filteredStores = await cache.FetchAsync(filterKey,
                    () => _resiliencyService.AppTokenPoliciesExecute(
                            async () => await _apiGateway.GetFilteredStoresAsync(filters, cancellationToken),
                            cancellationToken),
                    false);

                // Stores are matched to the filtered result by Number, and their original order is
                // kept.
                return stores.Where(x => filteredStores.Exists(y => y.Number == x.Number)).ToList();
            }

            return stores;
        }

        private void CalculateStoresDistance(List<StoreMinimalViewModel> stores, CalculateMatrixModel calculateMatrix)
        {
            // Distances are paired with stores by index, matching the order in which store
            // coordinates were sent as destinations; extra distances are ignored and stores beyond
            // the matrix keep their default Distance.
            for (int i = 0; i < calculateMatrix.Matrix.Distances.Count; i++)
            {
                if (i < stores.Count)
                {
                    // Each value is divided by 1000 and rounded to two decimals, so 1567 becomes
                    // 1.57.
                    stores[i].Distance = Math.Round(calculateMatrix.Matrix.Distances[i] / 1000d, 2);
                }
            }
        }
    }
}
