/*
 * Fetches the member's cards and balance and stores the result in the loyalty cache. It then marks
 * the first card as principal, floors the point balance and wraps it all in a view model. A null
 * lookup result is neither cached nor changed, and the caller gets an empty view model.
 */
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Loyalty;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class GetMemberCardsAndPoints : IGetMemberCardsAndPoints
    {
        private static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();

        public async Task<LoyaltyMembershipInfoViewModel> ExecuteAsync(CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                var membershipInfo = await _resiliencyService.AppTokenPoliciesExecute(async () => await _loyaltyApiGateway.GetMemberCardsAndPointsAsync(cancellationToken), cancellationToken);

                if (membershipInfo != null)
                {
                    // The cache call comes before the principal-card flag and the point flooring
                    // in this method.
                    await _loyaltyCache.CacheLoyaltyMembershipInfoAsync(membershipInfo);

                    // The first card in the order the gateway returned is flagged, with no sort by
                    // creation date.
                    if (membershipInfo.Cards.Any())
                    {
                        // Only this card's IsPrincipalCard is set here. The other cards keep
                        // whatever value they came with.
                        membershipInfo.Cards.FirstOrDefault().IsPrincipalCard = true;
                    }

                    if (membershipInfo.Balance != null)
                    {
                        // Points are floored in place on the fetched object, so 152.8 becomes 152
                        // before the view model is built.
                        membershipInfo.Balance.Points = Math.Floor(membershipInfo.Balance.Points);
                    }

                    return new LoyaltyMembershipInfoViewModel(membershipInfo);
                }

                return new LoyaltyMembershipInfoViewModel();
            });
        }
    }
}
