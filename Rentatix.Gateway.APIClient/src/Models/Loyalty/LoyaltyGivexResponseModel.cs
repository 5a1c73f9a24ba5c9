/*
 * Maps the GivexId and GivexCardNumber strings unchanged to LoyaltyGivexModel.
 */
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyGivexResponseModel
    {
        public string GivexId { get; set; }
        public string GivexCardNumber { get; set; }

        public LoyaltyGivexModel ToModel()
        {
            return new LoyaltyGivexModel(GivexId, GivexCardNumber);
        }
    }
}
