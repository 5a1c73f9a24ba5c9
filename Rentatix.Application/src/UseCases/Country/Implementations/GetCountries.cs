/*
 * Returns the list of countries, each wrapped in a view model, through a least-recently-used cache
 * under CacheKeys.Countries. The loader passed to FetchAsync calls the account gateway under the
 * network resiliency policy and converts each returned model.
 */
using Rentatix.Application.Caches.Implementations;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Accounts;
using Rentatix.Definitions.Constants;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Country.Implementations
{
    public class GetCountries : IGetCountries
    {
        private static IAccountApiGateway _accountApiGateway => DependencyService.Get<IAccountApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static LeastRecentlyUsedCacheFactory _cacheFactory => DependencyService.Get<LeastRecentlyUsedCacheFactory>();

        public async Task<List<CountryViewModel>> ExecuteAsync(CancellationToken cancellationToken = default)
        {      
            return await _cacheFactory.CacheFor<List<CountryViewModel>>().FetchAsync(CacheKeys.Countries, async () => 
            {
                var countriesModel = await _resiliencyService.NetworkPoliciesExecute(
                async () => await _accountApiGateway.GetCountriesAndProvincesAsync(), default);

                // ConvertAll creates one CountryViewModel per model, keeping the order, so an
                // empty response gives an empty list.
                return countriesModel.ConvertAll(x => new CountryViewModel(x));
            }, false);
            
        }

    }
}
