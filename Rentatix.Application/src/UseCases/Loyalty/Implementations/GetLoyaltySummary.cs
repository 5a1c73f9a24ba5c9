/*
 * Builds the loyalty summary model for the signed-in user from one loyalty lookup and one coupon
 * lookup. Points are floored. The redeem value is zeroed at or below a configured minimum. The
 * points still needed for rewards access are worked out from the floored points and never go below
 * zero. Unused coupons come back twice: as the full list and as a display list capped by
 * configuration, with one extra plain entry once the cap is reached. Anonymous users and results
 * without a balance get the default summary.
 */
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.Coupons;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Services.AppConfigs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class GetLoyaltySummary : IGetLoyaltySummary
    {
        private static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static ICouponsService _couponsService => DependencyService.Get<ICouponsService>();
        private static IAppConfigsService _appConfigsService => DependencyService.Get<IAppConfigsService>();

        public async Task<LoyaltySummaryViewModel> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            return await Task.Run(async () =>
            {
                if (_userCache.IsUserLogged)
                {
                    var loyaltyInfo = await _resiliencyService.AppTokenPoliciesExecute(async () => await _loyaltyApiGateway.GetMemberCardsAndPointsAsync(cancellationToken), cancellationToken);
                    // A null result and a result with a null Balance both skip this block and
                    // reach the default return at the end.
                    if (loyaltyInfo?.Balance != null)
                    {
                        // As in the home summary, Balance is null-checked above, so a null
                        // balance gets the default summary.
                        var loyaltyCardPointsTruncated = Math.Floor(loyaltyInfo.Balance.Points);
                        // The same truncate-then-compare rule as the home summary: a value that
                        // truncates to the configured minimum or less is reported as 0.
                        var pointValueForRedeem = (int)loyaltyInfo.Balance.PointValueForRedeem <= _appConfigsService.MinimumPointValueForRedeem ? 0 : (int)loyaltyInfo.Balance.PointValueForRedeem;

                        // This uses the floored points, and the result is clamped in the
                        // constructor calls below. If 500 points are required, 320.6 points give
                        // 180 remaining, and 700 points give -200, passed on as 0.
                        var remainingBalance = _appConfigsService.MinimalPointsRequiredForRewardsAccess - (int)loyaltyCardPointsTruncated;

                        var couponsResult = await _couponsService.GetCouponsAsync(cancellationToken);
                        if (couponsResult.IsValid)
                        {
                            // The coupons filtered here are passed whole as the coupon list. Only
                            // the display list below is capped.
                            var coupons = couponsResult.Coupons?.Where(x => x.Status != Definitions.Enums.CouponStatus.Used).ToList();
                            var viewModels = new List<JalbeRa.ViewModels.BaseViewModel>();

                            // Coupons are added in service order, up to the configured cap.
                            viewModels.AddRange(coupons.Take(_appConfigsService.LoyaltySummaryMaxCouponCount));

                            // The extra plain entry is added when the unused count reaches the
                            // cap, not only when it goes past it. With a cap of 3, three coupons
                            // give four entries and two coupons give two.
                            if (coupons.Count >= _appConfigsService.LoyaltySummaryMaxCouponCount)
                            {
                                viewModels.Add(new JalbeRa.ViewModels.BaseViewModel());
                            }

                            return new LoyaltySummaryViewModel(loyaltyCardPointsTruncated,
                                                               pointValueForRedeem,
                                                               Math.Max(0, remainingBalance),
                                                               true,
                                                               coupons,
                                                               viewModels);
                        }

                        // When the coupon result is not valid, points and balances are still
                        // reported, but both coupon lists are empty.
                        return new LoyaltySummaryViewModel(loyaltyCardPointsTruncated,
                                                           pointValueForRedeem,
                                                           Math.Max(0, remainingBalance),
                                                           true,
                                                           new List<CouponViewModel>(),
                                                           new List<JalbeRa.ViewModels.BaseViewModel>());
                    }
                }

                // Anonymous users, or a card lookup with no balance, get the default summary.
                return new LoyaltySummaryViewModel();
            });
        }
    }
}
