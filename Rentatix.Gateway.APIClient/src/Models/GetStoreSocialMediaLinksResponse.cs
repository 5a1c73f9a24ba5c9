/*
 * Social media links for one store: the API's "Store" key fills Number, and "MediasSociaux" fills
 * the list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models
{
    public class GetStoreSocialMediaLinksResponse
    {
        [JsonProperty("MediasSociaux")]
        public List<StoreSocialMediaLinkResponseModel> StoreSocialMediaLinks { get; set; }

        [JsonProperty("Store")]
        public string Number { get; set; }
    }
}
