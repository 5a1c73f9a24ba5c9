/*
 * Maps one coupon's clip result, including its status and error flag, to ClipCouponResultModel.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Coupons;

namespace Rentatix.Gateway.APIClient.Models.Coupons
{
    public class ClippedCouponResponseModel : BaseApiResponse
    {
        public string CouponId { get; set; }
        public string CouponTypeId { get; set; }

        /// <summary>
        /// The JSON "Status" field binds here, and StringEnumConverter lets its value arrive as a
        /// CouponStatus member name as well as a number.
        /// </summary>
        [JsonProperty("Status")]
        [JsonConverter(typeof(StringEnumConverter))]
        public CouponStatus CouponStatus { get; set; }
        public bool IsError { get; set; }

        public ClipCouponResultModel ToModel()
        {
            return new ClipCouponResultModel(CouponId, CouponTypeId, CouponStatus, IsError);
        }
    }
}
