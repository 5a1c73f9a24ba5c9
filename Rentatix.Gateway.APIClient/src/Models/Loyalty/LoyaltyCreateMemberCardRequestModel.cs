using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    /// <summary>
    /// Request body of a new member card: the member's address and personal information.
    /// </summary>
    public class LoyaltyCreateMemberCardRequestModel
    {
        public LoyaltyCreateMemberCardRequestModel(LoyaltyAddressModel address, LoyaltyPersonalInfoModel personalInfo)
        {
            Address = address;
            PersonalInfo = personalInfo;
        }

        public LoyaltyAddressModel Address { get; set; }
        public LoyaltyPersonalInfoModel PersonalInfo { get; set; }
    }
}
