/*
 * Wrapper for LoadStoreInfosBHResult, a list of store information entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models
{
    public class GetStoresResponse
    {
        [JsonProperty("LoadStoreInfosBHResult")]
        public List<StoreInformationResponseModel> Stores { get; set; }
    }
}
