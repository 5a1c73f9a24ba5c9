using Rentatix.Definitions.Enums;

namespace Rentatix.Definitions.Models.Coupons
{
    /// <summary>
    /// The server's answer for one clipped coupon; IsError marks a coupon that was not clipped.
    /// </summary>
    public class ClipCouponResultModel
    {
        public ClipCouponResultModel() { }

        public ClipCouponResultModel(string couponId, string couponTypeId, CouponStatus status, bool isError)
        {
            CouponId = couponId;
            CouponTypeId = couponTypeId;
            Status = status;
            IsError = isError;
        }

        public string CouponId { get; set; }
        public string CouponTypeId { get; set; }
        public CouponStatus Status { get; set; }
        public bool IsError { get; set; }
    }
}
