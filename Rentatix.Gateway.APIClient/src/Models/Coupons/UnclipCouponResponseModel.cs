/*
 * Response that carries whether the coupon was unclipped, plus the base response fields.
 */
namespace Rentatix.Gateway.APIClient.Models.Coupons
{
    public class UnclipCouponResponseModel : BaseApiResponse
    {
        public bool Uncliped { get; set; }
    }
}
