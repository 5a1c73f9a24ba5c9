/*
 * Wrapper for GetStoreSocialMediasLinksResult, a list of link entries, each tagged with its store
 * number.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models
{
    public class GetStoreSocialMediaResultResponse
    {
        [JsonProperty("GetStoreSocialMediasLinksResult")]
        public List<GetStoreSocialMediaLinksResponse> Results { get; set; }
    }
}
