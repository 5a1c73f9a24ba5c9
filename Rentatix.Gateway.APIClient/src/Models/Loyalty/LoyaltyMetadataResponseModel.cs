/*
 * Maps the metadata wrapper; a missing CardMetadata becomes a null card metadata model instead of
 * throwing.
 */
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Gateway.APIClient.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyMetadataResponseModel
    {
        public LoyaltyMembershipCardMetadataResponseModel CardMetadata { get; set; }

        public LoyaltyMetadataModel ToModel()
        {
            return new LoyaltyMetadataModel(CardMetadata?.ToModel());
        }
    }
}
