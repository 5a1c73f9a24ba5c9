/*
 * Response wrapper that holds the member info content next to the base response fields.
 */
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyMemberInfoResponseModel : BaseApiResponse
    {
        public LoyaltyMemberInfoContentResponseModel MemberInfo { get; set; }
    }
}
