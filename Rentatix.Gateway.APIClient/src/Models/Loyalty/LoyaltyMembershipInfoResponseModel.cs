/*
 * Maps the membership details, cards, metadata, balance and bad info to
 * LoyaltyMembershipInfoModel, together with the base response errors.
 */
using System;
using System.Collections.Generic;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Gateway.APIClient.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyMembershipInfoResponseModel : BaseApiResponse
    {
        public string MembershipId { get; set; }
        public string MembershipStartDate { get; set; }
        public bool InstantRedeemBlock { get; set; }
        public bool MembershipFraudBlock { get; set; }
        public bool Ereceipt { get; set; }
        public List<LoyaltyCardResponseModel> Cards { get; set; }
        public LoyaltyMetadataResponseModel Metadata { get; set; }
        public LoyaltyBalanceResponseModel Balance { get; set; }
        public LoyaltyBadInfoResponseModel BadInfo { get; set; }

        public LoyaltyMembershipInfoModel ToModel()
        {
            // Nested parts tolerate null: a missing list or object becomes null, and null card
            // entries stay null.
            return new LoyaltyMembershipInfoModel(
                MembershipId,
                DateTime.Parse(MembershipStartDate),
                InstantRedeemBlock,
                MembershipFraudBlock,
                Ereceipt,
                Cards?.ConvertAll(x => x?.ToModel()),
                Metadata?.ToModel(),
                Balance?.ToModel(),
                BadInfo?.ToModel(),
                ErrorsToModel());
        }
    }
}
