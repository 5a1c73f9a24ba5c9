/*
 * Pairs a Givex id with its card number, both plain strings that stay settable after construction.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyGivexModel
    {
        public LoyaltyGivexModel(string givexId, string givexCardNumber)
        {
            GivexId = givexId;
            GivexCardNumber = givexCardNumber;
        }

        public string GivexId { get; set; }
        public string GivexCardNumber { get; set; }
    }
}
