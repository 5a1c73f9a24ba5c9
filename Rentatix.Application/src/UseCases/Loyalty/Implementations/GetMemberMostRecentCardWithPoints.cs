/*
 * Gets the member's cards and balance and returns the newest card's number with a whole redeemable
 * point value. A null lookup result gives an empty view model.
 */
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Loyalty;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class GetMemberMostRecentCardWithPoints : IGetMemberMostRecentCardWithPoints
    {
        private static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();

        public async Task<LoyaltyCardWithPointsViewModel> ExecuteAsync(CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                var membershipInfo = await _resiliencyService.AppTokenPoliciesExecute(async () => await _loyaltyApiGateway.GetMemberCardsAndPointsAsync(cancellationToken), cancellationToken);

                if (membershipInfo != null)
                {
                    var loyaltyCard = new LoyaltyCardWithPointsViewModel();
                    // Points come from PointValueForRedeem, not from Points, and no minimum
                    // threshold is applied. The cast truncates 45.9 to 45, and a null Balance
                    // gives 0.
                    loyaltyCard.Points = (int)(membershipInfo.Balance?.PointValueForRedeem ?? 0);
                    // With no cards, CardNumber keeps the view model's default, and only Points is
                    // set.
                    if (membershipInfo.Cards.Count > 0)
                    {
                        // The card with the latest CardCreationDate supplies the number, the same
                        // choice the home summary makes.
                        loyaltyCard.CardNumber = membershipInfo.Cards.OrderByDescending(x => x.CardCreationDate).FirstOrDefault().CardNumber;
                    }

                    return loyaltyCard;
                }

                return new LoyaltyCardWithPointsViewModel();
            });
        }
    }
}
