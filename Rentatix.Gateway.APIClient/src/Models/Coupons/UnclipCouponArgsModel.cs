/*
 * Request body for unclipping one coupon, filled through the constructor with the coupon id,
 * display time, current status and mobile-only flag.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Rentatix.Definitions.Enums;

namespace Rentatix.Gateway.APIClient.Models.Coupons
{
    public class UnclipCouponArgsModel
    {
        public UnclipCouponArgsModel(string couponId, string userDisplayDateTime, CouponStatus status, bool mobileOnlyCoupon)
        {
            CouponId = couponId;
            UserDisplayDateTime = userDisplayDateTime;
            Status = status;
            MobileOnlyCoupon = mobileOnlyCoupon;
        }

        public string CouponId { get; set; }
        public string UserDisplayDateTime { get; set; }
        /// <summary>
        /// StringEnumConverter writes the status as the enum member's name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CouponStatus Status  { get; set; }
        public bool MobileOnlyCoupon { get; set; }
    }
}
