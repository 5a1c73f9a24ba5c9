/*
 * Maps the card status and card type lists to LoyaltyMembershipCardMetadataModel.
 */
using System.Collections.Generic;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Gateway.APIClient.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyMembershipCardMetadataResponseModel
    {
        public List<LoyaltyCardStatusResponseModel> CardStatuses { get; set; }
        public List<LoyaltyCardTypeResponseModel> CardTypes { get; set; }

        public LoyaltyMembershipCardMetadataModel ToModel()
        {
            // A null list stays null, and a null element inside a list maps to a null entry, so
            // counts and positions are kept.
            return new LoyaltyMembershipCardMetadataModel(
                CardStatuses?.ConvertAll(x => x?.ToModel()),
                CardTypes?.ConvertAll(x => x?.ToModel()));
        }
    }
}
