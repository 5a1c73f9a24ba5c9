/*
 * Holds one card status id with its French and English descriptions and copies them, in that
 * order, into LoyaltyCardStatusModel.
 */
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyCardStatusResponseModel
    {
        public string CardStatusId { get; set; }

        public string DescriptionFr { get; set; }

        public string DescriptionEn { get; set; }

        public LoyaltyCardStatusModel ToModel()
        {
            return new LoyaltyCardStatusModel(
                CardStatusId,
                DescriptionFr,
                DescriptionEn);
        }
    }
}
