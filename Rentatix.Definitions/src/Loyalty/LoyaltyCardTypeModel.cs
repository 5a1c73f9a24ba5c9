/*
 * Maps a raw card type id to a display type, and holds a card type id with bilingual descriptions.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public static class LoyaltyCardTypeHelper
    {
        /// <summary>
        /// Matches only the exact, case-sensitive strings shown; any other id, including null or
        /// empty, gives NotApplicable.
        /// </summary>
        public static LoyaltyCardType GetCardDisplayType(string cardTypeId) => cardTypeId switch
        {
            "ZQMCT" => LoyaltyCardType.Digital,
            "ZQMCP" => LoyaltyCardType.Physical,
            _ => LoyaltyCardType.NotApplicable
        };
    }
    public class LoyaltyCardTypeModel
    {
        public LoyaltyCardTypeModel() : this(
            string.Empty,
            string.Empty,
            string.Empty) { }

        /// <summary>
        /// The French description comes before the English one, as in LoyaltyCardStatusModel.
        /// </summary>
        public LoyaltyCardTypeModel(
            string cardTypeId,
            string descriptionFr,
            string descriptionEn)
        {
            CardTypeId = cardTypeId;
            DescriptionFr = descriptionFr;
            DescriptionEn = descriptionEn;
        }

        public string CardTypeId { get; set; }
        public string DescriptionFr { get; set; }
        public string DescriptionEn { get; set; }
    }
}
