/*
 * Fetches the list of all services from the API gateway, wrapped in the resiliency service's
 * app-token policies, and returns it as a ServiceInformationModel.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Application.Services.ResiliencyService;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Stores.Implementations
{
    public class GetFilterInformation : IGetFilterInformation
    {
        #region Services

        static IApiGateway _apiGateway => DependencyService.Get<IApiGateway>();
        static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();

        #endregion

        public async Task<ServiceInformationModel> ExecuteAsync(CancellationToken cancellationToken)
        {
            // Task.Run moves the whole call, policies included, onto a thread-pool thread; the
            // token goes to the gateway and the policy runner but not to Task.Run itself.
            return await Task.Run(async () =>
            {
                return await _resiliencyService.AppTokenPoliciesExecute(async () =>
                {
                    return await _apiGateway.GetAllServicesAsync(cancellationToken);
                }, cancellationToken);
            });
        }
    }
}
