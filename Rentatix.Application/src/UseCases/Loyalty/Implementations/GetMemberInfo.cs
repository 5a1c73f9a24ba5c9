/*
 * Fetches the member's profile through the app-token policy wrapper on a thread-pool task and
 * wraps it in a view model.
 */
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Loyalty;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class GetMemberInfo : IGetMemberInfo
    {
        private static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();

        public async Task<LoyaltyMemberInfoViewModel> ExecuteAsync(CancellationToken cancellationToken)
        {
            // Whatever the wrapped call returns, null included, goes straight to the view model
            // constructor, with no check in this method.
            return await Task.Run(async () => new LoyaltyMemberInfoViewModel(await _resiliencyService.AppTokenPoliciesExecute(async () => await _loyaltyApiGateway.GetMemberInfoAsync(cancellationToken), cancellationToken)));
        }
    }
}
