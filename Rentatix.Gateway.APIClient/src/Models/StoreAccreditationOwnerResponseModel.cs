/*
 * Holds the business owner's name, taken from the JSON "Value" field, with English and French
 * labels, all copied into StoreAccreditationOwnerModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreAccreditationOwnerResponseModel
    {
        public string LabelEn { get; set; }

        public string LabelFr { get; set; }

        [JsonProperty("Value")]
        public string Name { get; set; }

        public StoreAccreditationOwnerModel ToModel()
        {
            return new StoreAccreditationOwnerModel(
                LabelEn,
                LabelFr,
                Name);
        }
    }
}
