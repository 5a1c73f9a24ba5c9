using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Xamarin.Forms;

namespace Rentatix.Application.Services.Implementations
{
    public class AccountService : IAccountService
    {
        private static IAccountApiGateway _accountApiGateway => DependencyService.Get<IAccountApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();

        /// <summary>
        /// Asks the server whether the session of the cached token is valid, refreshing the token
        /// once if it has expired.
        /// </summary>
        public Task<bool> ValidateUserLoggedAsync(CancellationToken cancellationToken)
        {
            return _resiliencyService.AppTokenPoliciesExecute(async () => await _accountApiGateway.ValidateUserLoggedAsync(cancellationToken), cancellationToken);
        }
    }
}
