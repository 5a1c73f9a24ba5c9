/*
 * A coupon as the server lists it: ids, image, three display lines, legal note, validity dates,
 * status, banner and flags. It holds every value that ClipCouponModel and UnclipCouponModel take,
 * so either request can be built from one instance.
 */
using System;
using Rentatix.Definitions.Enums;

namespace Rentatix.Definitions.Models.Coupons
{
    public class CouponModel
    {
        public CouponModel() { }

        public CouponModel(string couponId, string couponTypeId, string eligibilityId, string imageUrl, string couponLine1, string couponLine2,
            string couponLine3, string legalNote, DateTime startDate, DateTime endDate, int? daysLeft, bool cannotUnclip, CouponStatus status,
            LoyaltyBanner bannerCode, bool mobileOnly)
        {
            CouponId = couponId;
            CouponTypeId = couponTypeId;
            EligibilityId = eligibilityId;
            ImageUrl = imageUrl;
            CouponLine1 = couponLine1;
            CouponLine2 = couponLine2;
            CouponLine3 = couponLine3;
            LegalNote = legalNote;
            StartDate = startDate;
            EndDate = endDate;
            DaysLeft = daysLeft;
            CannotUnclip = cannotUnclip;
            Status = status;
            BannerCode = bannerCode;
            MobileOnly = mobileOnly;
        }

        public string CouponId { get; set; }
        public string CouponTypeId { get; set; }
        public string EligibilityId { get; set; }
        public string ImageUrl { get; set; }
        public string CouponLine1 { get; set; }
        public string CouponLine2 { get; set; }
        public string CouponLine3 { get; set; }
        public string LegalNote { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Nullable: null means no count was given; it is not computed from EndDate here.
        /// </summary>
        public int? DaysLeft { get; set; }
        public bool CannotUnclip { get; set; }
        /// <summary>
        /// Aliases such as Used and CouponUsed hold the same value, so a check against either one
        /// matches both.
        /// </summary>
        public CouponStatus Status { get; set; }
        /// <summary>
        /// Left unset, this is UNKNOWN, the first LoyaltyBanner member; ToTrackingString gives the
        /// lower-case name, for example Metro becomes "metro".
        /// </summary>
        public LoyaltyBanner BannerCode { get; set; }
        public bool MobileOnly { get; set; }
    }
}
