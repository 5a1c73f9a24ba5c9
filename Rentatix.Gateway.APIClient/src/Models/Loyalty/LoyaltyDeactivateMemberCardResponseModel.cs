/*
 * Reads whether a member card was deactivated from the API's "Deactivated" field.
 */
using Newtonsoft.Json;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyDeactivateMemberCardResponseModel : BaseApiResponse
    {
        [JsonProperty("Deactivated")]
        public bool IsDeactivated { get; set; }
    }
}
