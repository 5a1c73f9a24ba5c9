/*
 * Wraps a membership's card metadata; the parameterless constructor leaves CardMetadata null.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyMetadataModel
    {
        public LoyaltyMetadataModel() { }

        public LoyaltyMetadataModel(LoyaltyMembershipCardMetadataModel cardMetadata)
        {
            CardMetadata = cardMetadata;
        }

        public LoyaltyMembershipCardMetadataModel CardMetadata { get; set; }
    }
}
