/*
 * A card status id with French and English descriptions, all empty strings when built without
 * arguments.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyCardStatusModel
    {
        public LoyaltyCardStatusModel() : this(
            string.Empty,
            string.Empty,
            string.Empty) { }

        /// <summary>
        /// Takes the French description before the English one.
        /// </summary>
        public LoyaltyCardStatusModel(
            string cardStatusId,
            string descriptionFr,
            string descriptionEn)
        {
            CardStatusId = cardStatusId;
            DescriptionFr = descriptionFr;
            DescriptionEn = descriptionEn;
        }

        public string CardStatusId { get; set; }
        public string DescriptionFr { get; set; }
        public string DescriptionEn { get; set; }
    }
}
