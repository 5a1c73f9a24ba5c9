/*
 * Maps the update result to LoyaltyUpdateInfoModel and attaches this response's errors to it.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyUpdateInfoResponseModel : BaseApiResponse
    {
        /// <summary>
        /// The JSON "Updated" field binds to IsUpdated.
        /// </summary>
        [JsonProperty("Updated")]
        public bool IsUpdated { get; set; }

        public new LoyaltyUpdateInfoModel ToModel()
        {
            return new LoyaltyUpdateInfoModel(IsUpdated)
            {
                Errors = ErrorsToModel()
            };
        }
    }
}
