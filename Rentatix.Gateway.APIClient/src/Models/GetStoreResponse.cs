/*
 * Wrapper for LoadOneStoreInfosBHResult, which holds a list of store information entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models
{
    public class GetStoreResponse
    {
        [JsonProperty("LoadOneStoreInfosBHResult")]
        public List<StoreInformationResponseModel> Stores { get; set; }
    }
}
