/*
 * Maps one coupon from the API to CouponModel, parsing its banner code and status text into enums.
 */
using System;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Coupons;
using Rentatix.Gateway.APIClient.Models.Coupons;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Rentatix.Gateway.APIClient.Models.Coupons
{
    public class CouponResponseModel : BaseApiResponse
    {
        public string CouponId { get; set; }
        public string CouponTypeId { get; set; }
        public string EligibilityId { get; set; }
        public string ImageUrl { get; set; }
        public string CouponLine1 { get; set; }
        public string CouponLine2 { get; set; }
        public string CouponLine3 { get; set; }
        public string CouponLine4 { get; set; }
        public string CouponLine5 { get; set; }
        public string LegalNote { get; set; }
        public DateTime ValidityStartDate { get; set; }
        public DateTime ValidityEndDate { get; set; }
        public int? ValidityDaysLeft { get; set; }
        public string DateOfUse { get; set; }

        /// <summary>
        /// The JSON name is spelled "CanNotUnclip"; this attribute binds it to CannotUnclip.
        /// </summary>
        [JsonProperty("CanNotUnclip")]
        public bool CannotUnclip { get; set; }

        [JsonProperty("Status")]
        public string CouponStatus { get; set; }

        public string BannerCode { get; set; }
        public bool MobileOnlyCoupon { get; set; }

        public CouponModel ToModel()
        {
            // The TryParse results are ignored. A null or unknown BannerCode leaves banner at the
            // enum's default value, and the same holds for status. This overload is
            // case-sensitive, so text that differs from a member name only in case also falls back
            // to the default.
            Enum.TryParse(BannerCode, out LoyaltyBanner banner);
            Enum.TryParse(CouponStatus, out CouponStatus status);
            return new CouponModel(CouponId, CouponTypeId, EligibilityId, ImageUrl, CouponLine1, CouponLine2, CouponLine3, LegalNote, ValidityStartDate, ValidityEndDate, ValidityDaysLeft, CannotUnclip, status, banner, MobileOnlyCoupon);
        }
    }
}
