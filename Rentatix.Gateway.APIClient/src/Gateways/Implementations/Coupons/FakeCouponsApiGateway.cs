/*
 * Answers the coupons interface in memory instead of over HTTP. Each method first waits a short
 * delay that honours cancellation, then reads or changes the shared FakeCouponsApiData.Instance
 * summary. Because of this, clips and unclips last across calls and show up in later
 * GetCouponsAsync results. A coupon goes from Accessible to a clipped status with a fresh id when
 * clipped, and from CouponClipped back to Accessible with a null id when unclipped.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Coupons;
using Rentatix.Gateway.APIClient.FakeData;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Coupons
{
    public class FakeCouponsApiGateway : ICouponsApiGateway
    {
        /// <summary>
        /// The delay is in milliseconds. A cancelled token makes Task.Delay throw before any shared
        /// data is touched.
        /// </summary>
        protected const int FakeDelayDuration = 25;

        public virtual async Task<CouponSummaryModel> GetCouponsAsync(CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return FakeCouponsApiData.Instance.CouponSummaryModel;
        }

        public virtual async Task<List<ClipCouponResultModel>> ClipCouponsAsync(List<ClipCouponModel> coupons, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            var results = new List<ClipCouponResultModel>();

            // An empty list returns an empty result list. A null list throws when the loop starts.
            foreach (var coupon in coupons)
            {
                var result = new ClipCouponResultModel
                {
                    CouponTypeId = coupon.CouponTypeId,
                    Status = coupon.Status,
                };

                // Only Accessible coupons can be clipped; any other status is reported as an error
                // with its original status, and the shared data is left untouched.
                if (coupon.Status != CouponStatus.Accessible)
                {
                    result.IsError = true;
                    results.Add(result);
                    continue;
                }

                // This new GUID is the id that UnclipCouponAsync later uses to find the stored
                // coupon.
                result.CouponId = System.Guid.NewGuid().ToString();
                // CannotUnclip decides which clipped status is stored, and only CouponClipped can
                // later be unclipped.
                result.Status = coupon.CannotUnclip ? CouponStatus.RegisteredClipped : CouponStatus.CouponClipped;
                // First throws InvalidOperationException if the fake data has no coupon with this
                // type id. If several coupons share the id, only the first one is updated.
                var couponModel = FakeCouponsApiData.Instance.CouponSummaryModel.Coupons.First(x => x.CouponTypeId == result.CouponTypeId);
                couponModel.CouponId = result.CouponId;
                couponModel.Status = result.Status;

                results.Add(result);
            }

            return results;
        }

        public virtual async Task<bool> UnclipCouponAsync(UnclipCouponModel coupon, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            // Only coupons in CouponClipped may be unclipped; any other status returns false and
            // changes nothing.
            if (coupon.Status != CouponStatus.CouponClipped)
            {
                return false;
            }

            // The match is by the CouponId given out during clipping. An id that is unknown or
            // already cleared makes First throw.
            var couponModel = FakeCouponsApiData.Instance.CouponSummaryModel.Coupons.First(x => x.CouponId == coupon.CouponId);
            // Clearing the id and setting Accessible puts the coupon back into the only state
            // ClipCouponsAsync will clip again.
            couponModel.CouponId = null;
            couponModel.Status = CouponStatus.Accessible;

            return true;
        }
    }
}
