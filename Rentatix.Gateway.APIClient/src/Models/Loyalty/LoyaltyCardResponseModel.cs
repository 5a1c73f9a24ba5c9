/*
 * Maps a basic card record from the API into LoyaltyCardModel, converting the type id through
 * LoyaltyCardTypeHelper and parsing the creation date text.
 */
using System;
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyCardResponseModel
    {
        public string CardNumber { get; set; }

        public string CardStatusId { get; set; }

        public string CardTypeId { get; set; }

        public string CardCreationDate { get; set; }

        public LoyaltyCardModel ToModel()
        {
            // The last argument is always false; DateTime.Parse throws on a null or malformed
            // CardCreationDate.
            return new LoyaltyCardModel(
                CardNumber,
                CardStatusId,
                LoyaltyCardTypeHelper.GetCardDisplayType(CardTypeId),
                DateTime.Parse(CardCreationDate),
                false);
        }
    }
}
