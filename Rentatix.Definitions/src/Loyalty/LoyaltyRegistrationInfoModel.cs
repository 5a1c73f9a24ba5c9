/*
 * Consents and store details passed, with an address and personal info, to
 * LoyaltyGenericUpdateRequestModel's constructor, as LoyaltyLinkCardByNumberRequestModel does.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    /// <summary>
    /// Consents and the store and banner the member registers with.
    /// </summary>
    public class LoyaltyRegistrationInfoModel
    {
        public LoyaltyRegistrationInfoModel(bool consentToProgram, bool consentToComm, string registrationStoreNumber, string registrationStoreBanner)
        {
            ConsentToProgram = consentToProgram;
            ConsentToComm = consentToComm;
            RegistrationStoreNumber = registrationStoreNumber;
            RegistrationStoreBanner = registrationStoreBanner;
        }

        public bool ConsentToProgram { get; set; }
        public bool ConsentToComm { get; set; }
        /// <summary>
        /// Both store values are text; the banner is not a LoyaltyBanner here, so nothing parses it
        /// or falls back to UNKNOWN.
        /// </summary>
        public string RegistrationStoreNumber { get; set; }
        public string RegistrationStoreBanner { get; set; }
    }
}
