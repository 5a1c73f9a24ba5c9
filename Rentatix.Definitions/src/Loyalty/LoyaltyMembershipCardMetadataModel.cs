/*
 * A data holder for two lookup lists that a caller either sets through the two-list constructor or
 * assigns one by one after the parameterless one.
 */
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Loyalty
{
    /// <summary>
    /// The card status and card type lookups of a membership.
    /// </summary>
    public class LoyaltyMembershipCardMetadataModel
    {
        /// <summary>
        /// Both lists stay null until they are assigned.
        /// </summary>
        public LoyaltyMembershipCardMetadataModel() { }

        /// <summary>
        /// Keeps the caller's list references, so later changes to those lists show here.
        /// </summary>
        public LoyaltyMembershipCardMetadataModel(List<LoyaltyCardStatusModel> cardStatuses, List<LoyaltyCardTypeModel> cardTypes)
        {
            CardStatuses = cardStatuses;
            CardTypes = cardTypes;
        }

        public List<LoyaltyCardStatusModel> CardStatuses { get; set; }
        public List<LoyaltyCardTypeModel> CardTypes { get; set; }
    }
}
