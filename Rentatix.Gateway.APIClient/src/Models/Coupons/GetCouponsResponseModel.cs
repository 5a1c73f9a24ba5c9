/*
 * Unwraps the nested coupon summary; when CouponSummary is missing, ToModel returns null instead
 * of a model.
 */
using Rentatix.Definitions.Models.Coupons;

namespace Rentatix.Gateway.APIClient.Models.Coupons
{
    public class GetCouponsResponseModel : BaseApiResponse
    {
        public CouponSummaryResponseModel CouponSummary { get; set; }

        public CouponSummaryModel ToModel()
        {
            return CouponSummary?.ToModel();          
        }
    }
}
