/*
 * Maps the member info parts. Any of BadInfo, Address or PersonalInfo may be missing, and a
 * missing part becomes null in LoyaltyMemberInfoModel instead of throwing.
 */
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Gateway.APIClient.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyMemberInfoContentResponseModel
    {
        public LoyaltyBadInfoResponseModel BadInfo { get; set; }
        public LoyaltyAddressResponseModel Address { get; set; }
        public LoyaltyPersonalInfoResponseModel PersonalInfo { get; set; }

        public LoyaltyMemberInfoModel ToModel()
        {
            return new LoyaltyMemberInfoModel(BadInfo?.ToModel(), Address?.ToModel(), PersonalInfo?.ToModel());
        }
    }
}
