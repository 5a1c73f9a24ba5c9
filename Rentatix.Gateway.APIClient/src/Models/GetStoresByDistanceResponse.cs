/*
 * Wrapper for LoadStoreByDistanceBHResult, a list of store information entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models
{
    public class GetStoresByDistanceResponse
    {
        [JsonProperty("LoadStoreByDistanceBHResult")]
        public List<StoreInformationResponseModel> Stores { get; set; }
    }
}
