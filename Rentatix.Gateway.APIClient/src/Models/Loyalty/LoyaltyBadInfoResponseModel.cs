/*
 * Carries the API's flags for a bad email or a bad postal code, plus a message, and copies all
 * three unchanged into a LoyaltyBadInfoModel.
 */
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyBadInfoResponseModel
    {
        public bool BadEmail { get; set; }

        public bool BadPostal { get; set; }

        public string MessageBadInfo { get; set; }

        public LoyaltyBadInfoModel ToModel()
        {
            return new LoyaltyBadInfoModel(
                BadEmail,
                BadPostal,
                MessageBadInfo);
        }
    }
}
