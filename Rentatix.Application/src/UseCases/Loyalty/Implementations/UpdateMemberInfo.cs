/*
 * Sends the edited address and personal info to the loyalty API through the resiliency policies on
 * a pool thread, and wraps the whole response in a LoyaltyUpdateInfoViewModel. Unlike
 * registration, this use case does not refresh a cache or raise an event; it only tracks a
 * failure.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Extensions;
using Rentatix.Application.Gateways;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class UpdateMemberInfo : IUpdateMemberInfo
    {
        static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        static Services.ResiliencyService.IResiliencyService _resiliencyService => DependencyService.Get<Services.ResiliencyService.IResiliencyService>();
        /// <summary>
        /// Named _tracking here; like the other services, it is looked up again on every access.
        /// </summary>
        static JalbeRa.Services.ITrackingService _tracking => DependencyService.Get<JalbeRa.Services.ITrackingService>();

        public async Task<LoyaltyUpdateInfoViewModel> ExecuteAsync(LoyaltyAddressViewModel addressViewModel, LoyaltyPersonalInfoViewModel personalInfoViewModel, Type viewType, CancellationToken cancellationToken = default)
        {
            return await Task.Run(async () =>
            {
                var result = await _resiliencyService.AppTokenPoliciesExecute(async () => await _loyaltyApiGateway.UpdateMemberInfoAsync(new LoyaltyUpdateMemberInfoRequestModel(addressViewModel.ToModel(), personalInfoViewModel.ToModel()), cancellationToken), cancellationToken);

                // Any returned error triggers exactly one tracked error_message, whatever the
                // count; the errors themselves stay in the result passed to the view model.
                if (result.Errors.Any())
                {
                    _tracking?.Track(new ActionTrackingModel(viewType, "error_message", "description", "An error occurred while updating the member’s information".TruncateWithEllipsis()));
                }
                return new LoyaltyUpdateInfoViewModel(result);
            });
        }
    }
}
