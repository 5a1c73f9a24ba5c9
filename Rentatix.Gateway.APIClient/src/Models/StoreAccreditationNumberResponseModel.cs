/*
 * Holds the accreditation number, taken from the JSON "Value" field, with English and French
 * labels, all copied into StoreAccreditationNumberModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreAccreditationNumberResponseModel
    {
        public string LabelEn { get; set; }

        public string LabelFr { get; set; }

        [JsonProperty("Value")]
        public string Number { get; set; }

        public StoreAccreditationNumberModel ToModel()
        {
            return new StoreAccreditationNumberModel(
                LabelEn,
                LabelFr,
                Number);
        }
    }
}
