/*
 * Request body carrying only the address and personal info, without the registration info that
 * LoyaltyGenericUpdateRequestModel takes; the constructor rejects neither value when null.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    /// <summary>
    /// Request body of a member information update.
    /// </summary>
    public class LoyaltyUpdateMemberInfoRequestModel
    {
        public LoyaltyUpdateMemberInfoRequestModel(LoyaltyAddressModel address, LoyaltyPersonalInfoModel personalInfo)
        {
            Address = address;
            PersonalInfo = personalInfo;
        }

        public LoyaltyAddressModel Address { get; set; }
        public LoyaltyPersonalInfoModel PersonalInfo { get; set; }
    }
}
