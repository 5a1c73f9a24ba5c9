/*
 * A member's address and personal info together with BadInfo; the parameterless constructor leaves
 * all three null, while LoyaltyUpdateMemberInfoRequestModel carries only the address and personal
 * info.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyMemberInfoModel
    {
        public LoyaltyMemberInfoModel() { }

        public LoyaltyMemberInfoModel(LoyaltyBadInfoModel badInfo, LoyaltyAddressModel address, LoyaltyPersonalInfoModel personalInfo)
        {
            BadInfo = badInfo;
            Address = address;
            PersonalInfo = personalInfo;
        }

        public LoyaltyBadInfoModel BadInfo { get; set; }
        public LoyaltyAddressModel Address { get; set; }
        public LoyaltyPersonalInfoModel PersonalInfo { get; set; }
    }
}
