/*
 * Toggles a coupon between clipped and unclipped through the coupons API under the app-token
 * resiliency policy, updating the passed view model in place and returning it. An Accessible
 * coupon is clipped and takes its id and status from the first clip result. A clipped coupon is
 * unclipped and then looked up again in the full coupon list to get its new id and status. Any
 * other status is an error. Every failure sets a single localized message on Errors and sends an
 * error_message tracking event; a coupon_clip event follows only when Errors is empty.
 */
using Rentatix.Application.Extensions;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources.Texts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Coupons.Implementations
{
    public class ClipUnclipCoupon : IClipUnclipCoupon
    {
        private static ICouponsApiGateway _couponsApiGateway => DependencyService.Get<ICouponsApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static JalbeRa.Services.ITrackingService _trackingService => DependencyService.Get<JalbeRa.Services.ITrackingService>();

        /// <summary>
        /// viewType is used only to label the tracking events.
        /// </summary>
        public async Task<CouponViewModel> ExecuteAsync(CouponViewModel couponViewModel, Type viewType, CancellationToken cancellationToken = default)
        {
            return await Task.Run(async () =>
            {
                // if not clipped, clip. Else, unclip.
                if (couponViewModel.Status == CouponStatus.Accessible)
                {
                    // The clip endpoint takes a list, so the single coupon is wrapped in a
                    // one-element list and only result[0] is read.
                    var result = await _resiliencyService.AppTokenPoliciesExecute(
                        async () => await _couponsApiGateway.ClipCouponsAsync(new List<Definitions.Models.Coupons.ClipCouponModel>() { couponViewModel.ToClipCouponModel() }, cancellationToken),
                        cancellationToken);

                    // An empty result counts as a clip failure and goes to the else branch.
                    if (result.Any())
                    {
                        if (result[0].IsError)
                        {
                            // The tracked description is cut to 100 characters by
                            // TruncateWithEllipsis, while Errors gets the full text.
                            _trackingService?.Track(new ActionTrackingModel(viewType, "error_message", "description", StringExtensions.TruncateWithEllipsis(MELLARIXTextResource.ClipUnclipCoupon_ClipCouponError, 100)));
                            couponViewModel.Errors = new List<ErrorViewModel>()
                            {
                                new ErrorViewModel()
                                {
                                    ErrorMessage = MELLARIXTextResource.ClipUnclipCoupon_ClipCouponError
                                }
                            };
                        }

                        // These lines run even when result[0].IsError is set, so the coupon takes
                        // whatever id and status came back with the error.
                        couponViewModel.CouponId = result[0].CouponId;
                        couponViewModel.Status = result[0].Status;
                    }
                    else
                    {
                        _trackingService?.Track(new ActionTrackingModel(viewType, "error_message", "description", StringExtensions.TruncateWithEllipsis(MELLARIXTextResource.ClipUnclipCoupon_ClipCouponError, 100)));
                        couponViewModel.Errors = new List<ErrorViewModel>()
                        {
                            new ErrorViewModel()
                            {
                                ErrorMessage = MELLARIXTextResource.ClipUnclipCoupon_ClipCouponError
                            }
                        };
                    }
                }
                else if (couponViewModel.Status == CouponStatus.CouponClipped)
                {
                    var result = await _resiliencyService.AppTokenPoliciesExecute(
                        async () => await _couponsApiGateway.UnclipCouponAsync(couponViewModel.ToUnclipCouponModel(), cancellationToken),
                        cancellationToken);

                    // result is the unclip success flag, and false is reported as an unclip error.
                    if (result)
                    {
                        // The whole coupon list is fetched again, and the coupon is matched by
                        // CouponTypeId rather than CouponId; its id and status are then copied
                        // from the match.
                        var coupons = await _resiliencyService.AppTokenPoliciesExecute(
                            async () => await _couponsApiGateway.GetCouponsAsync(cancellationToken),
                            cancellationToken);

                        if (coupons != null && coupons.Coupons != null)
                        {
                            var unclippedCoupon = coupons.Coupons.Find(x => x.CouponTypeId == couponViewModel.CouponTypeId);
                            // If the refetch returns nothing or has no coupon of that type, the
                            // view model keeps its old id and status and no error is added.
                            if (unclippedCoupon != null)
                            {
                                couponViewModel.CouponId = unclippedCoupon.CouponId;
                                couponViewModel.Status = unclippedCoupon.Status;
                            }
                        }
                    }
                    else
                    {
                        _trackingService?.Track(new ActionTrackingModel(viewType, "error_message", "description", StringExtensions.TruncateWithEllipsis(MELLARIXTextResource.ClipUnclipCoupon_UnclipCouponError, 100)));
                        couponViewModel.Errors = new List<ErrorViewModel>()
                        {
                            new ErrorViewModel()
                            {
                                ErrorMessage = MELLARIXTextResource.ClipUnclipCoupon_UnclipCouponError
                            }
                        };
                    }
                }
                else
                {
                    // This branch is reached for any status other than Accessible or
                    // CouponClipped, for example CouponUsed, and no API call is made.
                    _trackingService?.Track(new ActionTrackingModel(viewType, "error_message", "description", StringExtensions.TruncateWithEllipsis(MELLARIXTextResource.ClipUnclipCoupon_InvalidStatus, 100)));
                    couponViewModel.Errors = new List<ErrorViewModel>()
                    {
                        new ErrorViewModel()
                        {
                            ErrorMessage = MELLARIXTextResource.ClipUnclipCoupon_InvalidStatus
                        }
                    };
                }

                // only if there's no error
                if (!couponViewModel.Errors.Any())
                {
                    // The event is named coupon_clip for both successful clips and successful
                    // unclips, and coupon_id carries the updated id.
                    _trackingService?.Track(new ActionTrackingModel(viewType, "coupon_clip", new Dictionary<string, object>
                    {
                        ["coupon_id"] = couponViewModel.CouponId,
                        ["coupon_banner_name"] = couponViewModel.BannerCode.ToTrackingString(),
                        ["coupon_exclusif_app"] = couponViewModel.MobileOnly.ToString()
                    }));
                }

                return couponViewModel;
            });
        }
    }
}
