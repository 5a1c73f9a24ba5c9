/*
 * Groups optional registration info, address and personal info for an update. The parameterless
 * constructor sets all three to null, so consumers must check each section before use.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyGenericUpdateRequestModel
    {
        public LoyaltyGenericUpdateRequestModel() : this(
            null,
            null,
            null) { }
        public LoyaltyGenericUpdateRequestModel(
            LoyaltyRegistrationInfoModel registrationInfo,
            LoyaltyAddressModel address,
            LoyaltyPersonalInfoModel personalInfo)
        {
            RegistrationInfo = registrationInfo;
            Address = address;
            PersonalInfo = personalInfo;
        }

        public LoyaltyRegistrationInfoModel? RegistrationInfo { get; set; }
        public LoyaltyAddressModel? Address { get; set; }
        public LoyaltyPersonalInfoModel? PersonalInfo { get; set; }
    }
}
