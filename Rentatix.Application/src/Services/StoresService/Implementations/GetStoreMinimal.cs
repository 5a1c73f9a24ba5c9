/*
 * Builds a minimal view model for a store number, adding the distance from the user when a
 * location is given. Store details come from the LRU cache, or from the API under app-token
 * policies on a miss. When the user's location is known, a one-to-one distance matrix from the
 * user to the store's coordinates is then requested. All of the work runs inside Task.Run.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Caches.Implementations;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Rentatix.Application.Services.StoresService.Implementations
{
    public class GetStoreMinimal : IGetStoreMinimal
    {
        private static IApiGateway _apiGateway => DependencyService.Get<IApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static LeastRecentlyUsedCacheFactory _lruCacheFactory => DependencyService.Get<LeastRecentlyUsedCacheFactory>();

        public async Task<StoreMinimalViewModel> ExecuteAsync(string storeNumber, Location userLocation, CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                // No skipCacheCheck is passed here, so FetchAsync uses its default for it.
                var storeInfo = await _lruCacheFactory.CacheFor<Definitions.Models.Stores.StoreInformationModel>().FetchAsync(
                    storeNumber,
                    () => _resiliencyService.AppTokenPoliciesExecute(
                        function: async () => await _apiGateway.GetStoreAsync(storeNumber, cancellationToken),
                        cancellationToken: cancellationToken
                    )
                );

                if (storeInfo is null)
                {
                    // With no store there is nothing to show, so the distance call is skipped as
                    // well.
                    return null;
                }

                var storeVm = new StoreMinimalViewModel(storeInfo);

                if (!(userLocation is null))
                {
                    // Each list holds one point, so the matrix holds at most one distance, at
                    // index 0.
                    var calculateMatrixResult = await _resiliencyService.AppTokenPoliciesExecute(
                                                        function: async () => await _apiGateway.CalculateMatrixAsync(
                                                            new List<Location>() { userLocation },
                                                            new List<Location>() { new Location((double)storeInfo.Latitude, (double)storeInfo.Longitude) },
                                                            cancellationToken
                                                        ),
                                                        cancellationToken: cancellationToken
                                                    );

                    // The distance is divided by 1000 and rounded to two places: 12346 becomes
                    // 12.346, then 12.35. An empty Distances list sets 0.
                    storeVm.Distance = calculateMatrixResult.Matrix.Distances.Count > 0 ? Math.Round(calculateMatrixResult.Matrix.Distances[0] / 1000d, 2) : 0;
                }

                return storeVm;
            });
        }
    }
}
