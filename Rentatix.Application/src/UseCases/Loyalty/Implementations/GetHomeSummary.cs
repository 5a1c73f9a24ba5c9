/*
 * Builds the home screen model for the signed-in user from one loyalty lookup and one coupon
 * lookup. The loyalty call decides the shape of the result. With membership data, the quick link
 * gets the first name, most recent card number, whole points, redeemable value and coupon count,
 * and the model gets a shortened unused-coupon list. Without it, only name and login state are
 * set. Anonymous users get a model with neither quick link nor coupons.
 */
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.Coupons;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Services.AppConfigs;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class GetHomeSummary : IGetHomeSummary
    {
        /// <summary>
        /// Each of these static properties calls DependencyService on every access instead of
        /// storing the service, so registrations must exist before ExecuteAsync first runs.
        /// </summary>
        private static ICouponsService _couponsService => DependencyService.Get<ICouponsService>();
        private static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static IAppConfigsService _appConfigsService => DependencyService.Get<IAppConfigsService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();

        public async Task<HomeViewModel> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            // The whole flow runs on a thread-pool task, so none of the code inside may touch
            // UI-bound state directly.
            return await Task.Run(async () =>
            {
                HomeViewModel viewModel = new HomeViewModel();

                // For an anonymous user neither gateway is called, and both Coupons and
                // HomeQuickLinkViewModel keep whatever defaults HomeViewModel gives them.
                if (_userCache.IsUserLogged)
                {
                    // The gateway call goes through the app-token policy wrapper, and the same
                    // token is passed to both the call and the wrapper so either can stop it.
                    var membershipInfo = await _resiliencyService.AppTokenPoliciesExecute(async () => await _loyaltyApiGateway.GetMemberCardsAndPointsAsync(cancellationToken), cancellationToken);
                    if (membershipInfo != null)
                    {
                        var couponsResult = await _couponsService.GetCouponsAsync(cancellationToken);
                        if (couponsResult.IsValid)
                        {
                            // Used coupons are dropped before the count limit is applied. With a
                            // limit of 3 and five coupons of which two are used, the three unused
                            // ones are kept in service order.
                            viewModel.Coupons = new ObservableCollection<CouponViewModel>(couponsResult.Coupons.Where(x => x.Status != Definitions.Enums.CouponStatus.Used).Take(_appConfigsService.HomeSummaryMaxCouponCount));
                        }

                        // The card with the latest CardCreationDate is picked. An empty card list
                        // gives null, so CardNumber below becomes null rather than throwing.
                        var loyaltyCard = membershipInfo.Cards.OrderByDescending(x => x.CardCreationDate).FirstOrDefault();

                        decimal loyaltyCardPointsTruncated = 0;
                        int pointValueForRedeem = 0;
                        if (membershipInfo.Balance != null)
                        {
                            loyaltyCardPointsTruncated = Math.Floor(membershipInfo.Balance.Points);
                            // The value is cast to int before the comparison, and anything at or
                            // below the configured minimum shows as 0. With a minimum of 10, 12.7
                            // gives 12 and 10.9 gives 0.
                            pointValueForRedeem = (int)membershipInfo.Balance.PointValueForRedeem <= _appConfigsService.MinimumPointValueForRedeem ? 0 : (int)membershipInfo.Balance.PointValueForRedeem;
                        }

                        // The coupon count is the service's total, not the length of the shortened
                        // list above, and becomes 0 when the coupon result is not valid.
                        viewModel.HomeQuickLinkViewModel = new HomeQuickLinkViewModel(_userCache.IsUserLogged,
                                                                                      _userCache.FirstName,
                                                                                      true,
                                                                                      loyaltyCard?.CardNumber,
                                                                                      loyaltyCardPointsTruncated,
                                                                                      pointValueForRedeem,
                                                                                      couponsResult.IsValid ? couponsResult.TotalCouponsCount : 0);
                    }
                    else
                    {
                        // A null loyalty result still yields a quick link, built only from login
                        // state and first name.
                        viewModel.HomeQuickLinkViewModel = new HomeQuickLinkViewModel(_userCache.IsUserLogged, _userCache.FirstName);
                    }
                }

                return viewModel;
            });
        }
    }
}
