/*
 * Wrapper that maps the LoadAllServicesInfosResult property to ServiceInformation.
 */
using Newtonsoft.Json;

namespace Rentatix.Gateway.APIClient.Models
{
    public class GetAllServiceInformationResponseModel
    {
        [JsonProperty("LoadAllServicesInfosResult")]
        public ServiceInformationResponseModel ServiceInformation { get; set; }
    }
}
