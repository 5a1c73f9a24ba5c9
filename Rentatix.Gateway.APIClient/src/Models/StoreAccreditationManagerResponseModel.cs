/*
 * Holds the designated manager's name, taken from the JSON "Value" field, with English and French
 * labels, all copied into StoreAccreditationManagerModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreAccreditationManagerResponseModel
    {
        public string LabelEn { get; set; }

        public string LabelFr { get; set; }

        [JsonProperty("Value")]
        public string Name { get; set; }

        public StoreAccreditationManagerModel ToModel()
        {
            return new StoreAccreditationManagerModel(
                LabelEn,
                LabelFr,
                Name);
        }
    }
}
