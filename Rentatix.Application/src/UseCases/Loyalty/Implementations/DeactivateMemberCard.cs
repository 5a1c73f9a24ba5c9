/*
 * Deactivates a member card, recording whether it was lost or stolen, and then returns freshly
 * loaded card and points information. Both the deactivation and the reload go through the
 * resiliency service's app-token policies inside a thread-pool task. Only a true result from the
 * gateway refreshes the membership cache and tracks a card_disable action.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using DependencyService = Xamarin.Forms.DependencyService;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class DeactivateMemberCard : IDeactivateMemberCard
    {
        private static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static IGetMemberCardsAndPoints _getMemberCardsAndPoints => DependencyService.Get<IGetMemberCardsAndPoints>();
        private static ITrackingService _trackingService => DependencyService.Get<ITrackingService>();
        private static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();

        public async Task<LoyaltyMembershipInfoViewModel> ExecuteAsync(Type viewType, string cardNumber, bool isLostOrStolen, CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                var result = await _resiliencyService.AppTokenPoliciesExecute(
                    async () => await _loyaltyApiGateway.DeactivateMemberCardAsync(cardNumber, isLostOrStolen, cancellationToken),
                    cancellationToken);
                
                // A false result skips the cache refresh and tracking but does not end the method;
                // the reload below still runs.
                if (result)
                {
                    await _loyaltyCache.RefreshHasMembership(cancellationToken);
                    _trackingService?.Track(new ActionTrackingModel(viewType, "card_disable", new Dictionary<string, object>(){{"description", isLostOrStolen ? "card lost or stolen" : "other"}}));
                }

                // Returning the reloaded info rather than the deactivation result lets the caller
                // show the current cards whether or not deactivation succeeded.
                return await _resiliencyService.AppTokenPoliciesExecute(
                    async () => await _getMemberCardsAndPoints.ExecuteAsync(cancellationToken),
                    cancellationToken);
            });
        }
    }
}
