/*
 * Maps the personal info, passing BirthYear through as an integer; when the JSON value is absent,
 * it deserializes as 0.
 */
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyPersonalInfoResponseModel
    {
        public int BirthYear { get; set; }

        public LoyaltyPersonalInfoModel ToModel()
        {
            return new LoyaltyPersonalInfoModel(BirthYear);
        }
    }
}
