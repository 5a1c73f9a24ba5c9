/*
 * Request to unclip one coupon, naming it by CouponId rather than by type and eligibility ids as a
 * clip request does.
 */
using Rentatix.Definitions.Enums;

namespace Rentatix.Definitions.Models.Coupons
{
    public class UnclipCouponModel
    {
        public UnclipCouponModel(string couponId, CouponStatus status, bool mobileOnlyCoupon)
        {
            CouponId = couponId;
            Status = status;
            MobileOnlyCoupon = mobileOnlyCoupon;
        }

        public string CouponId { get; set; }
        public CouponStatus Status { get; set; }
        public bool MobileOnlyCoupon { get; set; }
    }
}
