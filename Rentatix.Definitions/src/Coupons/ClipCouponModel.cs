/*
 * Request body for clipping one coupon, made of the values a CouponModel also holds: type id,
 * eligibility id, validity dates, the unclip lock, status and mobile-only flag.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Rentatix.Definitions.Enums;

namespace Rentatix.Definitions.Models.Coupons
{
    /// <summary>
    /// One coupon to clip, sent to the server; the status goes as its name, as in an unclip.
    /// </summary>
    public class ClipCouponModel
    {
        public ClipCouponModel(string couponTypeId, string eligibilityId, DateTime startDate, DateTime endDate, bool cannotUnclip, CouponStatus status, bool mobileOnly)
        {
            CouponTypeId = couponTypeId;
            EligibilityId = eligibilityId;
            StartDate = startDate;
            EndDate = endDate;
            CannotUnclip = cannotUnclip;
            Status = status;
            MobileOnly = mobileOnly;
        }

        public string CouponTypeId { get; set; }
        public string EligibilityId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool CannotUnclip { get; set; }
        /// <summary>
        /// Newtonsoft writes Status as an enum name rather than its number; names in CouponStatus
        /// that share a value cannot be told apart once written.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CouponStatus Status { get; set; }
        public bool MobileOnly { get; set; }
    }
}
