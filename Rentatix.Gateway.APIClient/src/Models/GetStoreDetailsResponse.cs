/*
 * Wrapper that maps LoadStoreServicesInfosResult to the store details model.
 */
using Newtonsoft.Json;

namespace Rentatix.Gateway.APIClient.Models
{
    public class GetStoreDetailsResponse
    {
        [JsonProperty("LoadStoreServicesInfosResult")]
        public StoreDetailsResponseModel StoreDetails { get; set; }
    }
}
