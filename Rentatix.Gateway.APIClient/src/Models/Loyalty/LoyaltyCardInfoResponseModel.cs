/*
 * Maps a card's details from the API into LoyaltyCardInfoModel. It converts the type id through
 * LoyaltyCardTypeHelper, parses the creation date text, and maps the optional address and
 * metadata.
 */
using System;
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyCardInfoResponseModel
    {
        public string CardNumber { get; set; }

        public string CardStatusId { get; set; }

        public string CardTypeId { get; set; }

        public string CardCreationDate { get; set; }

        public LoyaltyAddressResponseModel Address { get; set; }

        public LoyaltyCardMetadataResponseModel Metadata { get; set; }

        public LoyaltyCardInfoModel ToModel()
        {
            // DateTime.Parse throws if CardCreationDate is null or not a date, so that field must
            // be present; a missing Address or Metadata just yields null.
            return new LoyaltyCardInfoModel(
                CardNumber,
                CardStatusId,
                LoyaltyCardTypeHelper.GetCardDisplayType(CardTypeId),
                DateTime.Parse(CardCreationDate),
                Address?.ToModel(),
                Metadata?.ToModel());
        }
    }
}
