/*
 * Loads every store as a map pin view model and, when filters are given, keeps only the stores
 * whose numbers appear in the server's filtered list. Both API calls run through the resiliency
 * service's app-token policies on a thread-pool task, and this class keeps no cache of either
 * result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.StoreLocator;
using Rentatix.Definitions.Models.Stores;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.StoreLocator.Implementations
{
    public class GetStoresPin : IGetStoresPin
    {
        private static IApiGateway _apiGateway => DependencyService.Get<IApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();

        public async Task<List<StorePinViewModel>> ExecuteAsync(List<string> filters, Location location, CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                var stores = await _resiliencyService.AppTokenPoliciesExecute(
                    async () => await _apiGateway.GetStoresAsync(cancellationToken), cancellationToken);

                var viewModels = stores.Select(x => new StorePinViewModel(x)).ToList();

                // Null or empty filters return all stores; matching is by Number and keeps the
                // order of the full list.
                if (filters?.Count > 0)
                {
                    var filteredStores = await _resiliencyService.AppTokenPoliciesExecute(
                            async () => await _apiGateway.GetFilteredStoresAsync(filters, cancellationToken), cancellationToken);

                    viewModels = viewModels.Where(x => filteredStores.Exists(y => y.Number == x.Number)).ToList();
                }

                return viewModels;
            });
        }
    }
}
