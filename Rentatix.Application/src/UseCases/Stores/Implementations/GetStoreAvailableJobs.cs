/*
 * Reads a store's details by number through the API gateway under the app-token policies, on a
 * thread-pool task, and maps the store's open jobs to view models.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Stores.Implementations
{
    /// <summary>
    /// The store's open jobs, taken from the store details.
    /// </summary>
    public class GetStoreAvailableJobs : IGetStoreAvailableJobs
    {
        #region Services

        /// <summary>
        /// Both services are looked up in DependencyService at each access rather than held.
        /// </summary>
        static IApiGateway _apiGateway => DependencyService.Get<IApiGateway>();
        static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();

        #endregion

        public async Task<List<AvailableJobViewModel>> ExecuteAsync(string number, CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                var storeDetails = await _resiliencyService.AppTokenPoliciesExecute(async () => await _apiGateway.GetStoreDetailsAsync(number, cancellationToken), cancellationToken);

                // Null JobsAvailable yields an empty list rather than null; the jobs keep the
                // order the server sends.
                return storeDetails.JobsAvailable?.Select(x => new AvailableJobViewModel(x)).ToList() ?? new List<AvailableJobViewModel>();
            });
        }
    }
}
