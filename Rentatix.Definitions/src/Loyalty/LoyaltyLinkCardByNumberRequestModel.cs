namespace Rentatix.Definitions.Models.Loyalty
{
    /// <summary>
    /// A registration request that also names the card to link and, for a legacy card, its
    /// postal code.
    /// </summary>
    public class LoyaltyLinkCardByNumberRequestModel : LoyaltyGenericUpdateRequestModel
    {
        public LoyaltyLinkCardByNumberRequestModel(
            LoyaltyRegistrationInfoModel registrationInfo,
            LoyaltyAddressModel address,
            LoyaltyPersonalInfoModel personalInfo,
            string cardNumber,
            string legacyPostalCode) : base(registrationInfo, address, personalInfo)
        {
            CardNumber = cardNumber;
            LegacyPostalCode = legacyPostalCode;
        }

        public string CardNumber { get; set; }
        public string LegacyPostalCode { get; set; }
    }
}
