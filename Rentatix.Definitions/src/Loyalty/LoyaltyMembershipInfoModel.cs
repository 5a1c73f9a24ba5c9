/*
 * Membership data with its error list handed to BaseModel through the base constructor; cards,
 * balance and metadata are grouped in their own models, and card details are reached through
 * Metadata.CardMetadata.
 */
using System;
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Loyalty
{
    /// <summary>
    /// A membership with its cards, balance and metadata, plus the error list inherited from
    /// BaseModel.
    /// </summary>
    public class LoyaltyMembershipInfoModel : BaseModel
    {
        /// <summary>
        /// Leaves every member at its default: null references, false flags and DateTime.MinValue
        /// as the start date.
        /// </summary>
        public LoyaltyMembershipInfoModel() { }

        /// <summary>
        /// The errors go to the base constructor first; the other nine values are then copied as
        /// given, so a null Cards list stays null and nothing is checked.
        /// </summary>
        public LoyaltyMembershipInfoModel(
            string membershipId,
            DateTime membershipStartDate,
            bool instantRedeemBlock,
            bool membershipFraudBlock,
            bool ereceipt,
            List<LoyaltyCardModel> cards,
            LoyaltyMetadataModel metadata,
            LoyaltyBalanceModel balance,
            LoyaltyBadInfoModel badInfo,
            List<ErrorModel> errors) : base(errors)
        {
            MembershipId = membershipId;
            MembershipStartDate = membershipStartDate;
            InstantRedeemBlock = instantRedeemBlock;
            MembershipFraudBlock = membershipFraudBlock;
            Ereceipt = ereceipt;
            Cards = cards;
            Metadata = metadata;
            Balance = balance;
            BadInfo = badInfo;
        }

        public string MembershipId { get; set; }
        public DateTime MembershipStartDate { get; set; }
        /// <summary>
        /// The two block flags are separate booleans; nothing here links one to the other.
        /// </summary>
        public bool InstantRedeemBlock { get; set; }
        public bool MembershipFraudBlock { get; set; }
        public bool Ereceipt { get; set; }
        public List<LoyaltyCardModel> Cards { get; set; }
        public LoyaltyMetadataModel Metadata { get; set; }
        public LoyaltyBalanceModel Balance { get; set; }
        public LoyaltyBadInfoModel BadInfo { get; set; }
    }
}
