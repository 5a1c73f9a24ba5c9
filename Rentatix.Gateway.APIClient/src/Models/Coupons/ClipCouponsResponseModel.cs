/*
 * Maps the per-coupon clip results; when Results is null, ToListModel returns null rather than an
 * empty list.
 */
using System.Collections.Generic;
using Rentatix.Definitions.Models.Coupons;

namespace Rentatix.Gateway.APIClient.Models.Coupons
{
    public class ClipCouponsResponseModel : BaseApiResponse
    {
        public List<ClippedCouponResponseModel> Results { get; set; }

        public List<ClipCouponResultModel> ToListModel()
        {
            return Results?.ConvertAll(x=>x.ToModel());
        }
    }
}
