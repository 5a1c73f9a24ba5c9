/*
 * Maps the coupon summary, merging active and burned coupons into one list before converting each
 * one to CouponModel.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Coupons;

namespace Rentatix.Gateway.APIClient.Models.Coupons
{
    public class CouponSummaryResponseModel : BaseApiResponse
    {
        /// <summary>
        /// The JSON fields nbrClippedCoupons and nbrCoupons bind to these two count properties.
        /// </summary>
        [JsonProperty("nbrClippedCoupons")]
        public int ClippedCouponsCount { get; set; }
        [JsonProperty("nbrCoupons")]
        public int TotalCouponsCount { get; set; }
        public decimal TotalInDollars { get; set; }
        public decimal TotalInPoints { get; set; }
        public List<CouponResponseModel> ActiveCoupons { get; set; }
        public List<CouponResponseModel> BurnedCoupons { get; set; }

        public CouponSummaryModel ToModel()
        {
            // Each null list is replaced by an empty one before concatenation, and active coupons
            // come first; for example, 2 active and null burned give 2 coupons.
            var allCoupons = new[] { ActiveCoupons ?? new List<CouponResponseModel>(), BurnedCoupons ?? new List<CouponResponseModel>() }.Select(x => x.AsEnumerable())
                .Aggregate((x, y) =>
                {
                    return x.Concat(y);
                }).ToList();

            return new CouponSummaryModel(ClippedCouponsCount, TotalCouponsCount, TotalInDollars, TotalInPoints,
                allCoupons.ConvertAll(x => x.ToModel()));
        }
    }
}
