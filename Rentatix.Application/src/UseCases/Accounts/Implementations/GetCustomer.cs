/*
 * Fetches the current customer's information and wraps it in a view model, running the account
 * gateway call on a thread-pool task through the resiliency service's app-token policies.
 */
using JalbeRa.Definitions.Exceptions;
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Accounts;
using Rentatix.Definitions.Models.Accounts;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Accounts.Implementations
{
    public class GetCustomer : IGetCustomer
    {
        /// <summary>
        /// Each of these properties resolves its service through DependencyService on every access
        /// instead of keeping it in a field.
        /// </summary>
        private static IAccountApiGateway _accountApiGateway => DependencyService.Get<IAccountApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();

        public async Task<CustomerInformationViewModel> ExecuteAsync(CancellationToken cancellationToken)
        {
            // The token is not given to Task.Run, so cancellation acts only through the policy and
            // the gateway call.
            return await Task.Run(async () =>
            {
                // Runs under the app-token policies and looks the customer up by the cached email.
                return new CustomerInformationViewModel(await _resiliencyService.AppTokenPoliciesExecute(() => _accountApiGateway.GetCustomerAsync(_userCache.Email, cancellationToken), cancellationToken));
            });
        }
    }
}
