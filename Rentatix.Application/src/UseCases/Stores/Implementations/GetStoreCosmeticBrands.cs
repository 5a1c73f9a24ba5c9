/*
 * Loads a store's details by number through the API gateway under the resiliency service's
 * app-token policies, on a thread-pool task, and builds the cosmetic brand view model from them.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Stores.Implementations
{
    /// <summary>
    /// The store's cosmetic brands, taken from the store details.
    /// </summary>
    public class GetStoreCosmeticBrands : IGetStoreCosmeticBrands
    {
        #region Services

        /// <summary>
        /// Services are resolved from DependencyService on each read.
        /// </summary>
        static IApiGateway _apiGateway => DependencyService.Get<IApiGateway>();
        static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();

        #endregion

        public async Task<CosmeticBrandViewModel> ExecuteAsync(string number, CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                // Each call makes its own details request; nothing here caches the result.
                var storeDetails = await _resiliencyService.AppTokenPoliciesExecute(async () => await _apiGateway.GetStoreDetailsAsync(number, cancellationToken), cancellationToken);

                return new CosmeticBrandViewModel(storeDetails);
            });
        }
    }
}
