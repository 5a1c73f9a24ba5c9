/*
 * Wrapper whose GetFilteredStoresResult property holds the list of filtered stores.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models
{
    public class GetFilteredStoresResponseModel
    {
        [JsonProperty("GetFilteredStoresResult")]
        public List<FilteredStoreResponseModel> Stores { get; set; }
    }
}
