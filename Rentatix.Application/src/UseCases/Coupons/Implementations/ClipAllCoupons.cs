/*
 * Clips, in one request, every coupon of the clipped group whose status is Available, then writes
 * each returned CouponId and Status back onto the matching view model and returns the group's
 * coupons. The work runs inside Task.Run, and the API call goes through the resiliency policies.
 * Tracking records a coupon_clip for each successful result and an error_message for each failed
 * one, then a final coupon_clip_all only when no coupon in the returned list reports errors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Extensions;
using Rentatix.Application.Gateways;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Coupons.Implementations
{
    public class ClipAllCoupons : IClipAllCoupons
    {
        /// <summary>
        /// Expression-bodied, so each use resolves the service from DependencyService again rather
        /// than keeping one instance.
        /// </summary>
        static ICouponsApiGateway _couponsApiGateway => DependencyService.Get<ICouponsApiGateway>();
        static Services.ResiliencyService.IResiliencyService _resiliencyService => DependencyService.Get<Services.ResiliencyService.IResiliencyService>();
        static JalbeRa.Services.ITrackingService _trackingService => DependencyService.Get<JalbeRa.Services.ITrackingService>();

        public async Task<List<CouponViewModel>> ExecuteAsync(CouponsViewModel couponsViewModel, System.Type viewType, CancellationToken cancellationToken = default)
        {
            return await Task.Run(async () =>
            {
                // Stays empty when HasActiveCoupons is false, so the method then returns an empty
                // list and still tracks coupon_clip_all, because Any finds no errors.
                var resultList = new List<CouponViewModel>();

                if (couponsViewModel.HasActiveCoupons)
                {
                    // Only the first group of type Clipped is used; its items are cast to
                    // CouponViewModel, and these same instances are later updated in place and
                    // returned.
                    resultList = couponsViewModel.CouponGroupsViewModel.CouponGroupViewModels
                        .FirstOrDefault(x => x.CouponGroupType == CouponGroupType.Clipped)
                        ?.Select(x => (CouponViewModel) x)
                        .ToList();

                    // Only Available coupons are sent; for example, with five coupons of which two
                    // are Available, the request carries two clip models and the other three are
                    // returned unchanged.
                    var availableCoupons = resultList
                        .Where(x => x.Status == CouponStatus.Available)
                        .ToList()
                        .ConvertAll(x => x.ToClipCouponModel());

                    if (availableCoupons.Any())
                    {
                        // The gateway call is passed as a delegate so the resiliency policies
                        // control its execution, with the same cancellation token.
                        var response = await _resiliencyService.AppTokenPoliciesExecute(async () =>
                            await _couponsApiGateway.ClipCouponsAsync(availableCoupons, cancellationToken), cancellationToken);

                        foreach (var couponResult in response)
                        {
                            // Results are matched by CouponTypeId, and Find takes the first coupon
                            // with that id; a result with no matching coupon is ignored.
                            var couponToUpdate = resultList.Find(x => x.CouponTypeId == couponResult.CouponTypeId);
                            if (couponToUpdate != null)
                            {
                                couponToUpdate.CouponId = couponResult.CouponId;
                                couponToUpdate.Status = couponResult.Status;

                                if (couponResult.IsError)
                                {
                                    _trackingService?.Track(new ActionTrackingModel(viewType, "error_message", "description", MELLARIXTextResource.CouponsView_ClipAllCouponsError.TruncateWithEllipsis()));

                                    // Replaces any earlier Errors list on this coupon with one
                                    // generic message.
                                    couponToUpdate.Errors = new List<ErrorViewModel> {new ErrorViewModel {ErrorMessage = MELLARIXTextResource.CouponsView_ClipAllCouponsError}};
                                }
                                else
                                {
                                    _trackingService?.Track(new ActionTrackingModel(viewType, 
                                        "coupon_clip", 
                                        new Dictionary<string, object>
                                        {
                                            {"coupon_id", couponToUpdate.CouponId},
                                            {"coupon_banner_name", couponToUpdate.BannerCode.ToTrackingString()},
                                            {"coupon_exclusif_app", couponToUpdate.MobileOnly.ToString()}
                                        }));
                                }
                            }
                        }
                    }
                }

                if (resultList.Any(x => x.HasErrors) == false)
                {
                    _trackingService?.Track(new ActionTrackingModel(viewType, 
                        "coupon_clip_all"));
                }

                return resultList;
            });
        }
    }
}
