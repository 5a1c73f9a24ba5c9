/*
 * Holds one card type id with its French and English descriptions and copies them, in that order,
 * into LoyaltyCardTypeModel.
 */
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyCardTypeResponseModel
    {
        public string CardTypeId { get; set; }

        public string DescriptionFr { get; set; }

        public string DescriptionEn { get; set; }

        public LoyaltyCardTypeModel ToModel()
        {
            return new LoyaltyCardTypeModel(
                CardTypeId,
                DescriptionFr,
                DescriptionEn);
        }
    }
}
