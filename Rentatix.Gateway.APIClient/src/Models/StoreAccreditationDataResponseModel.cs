/*
 * Gathers the store's accreditation number, title, owner and manager, each a labelled value from
 * the API, and maps all four into StoreAccreditationDataModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreAccreditationDataResponseModel
    {
        [JsonProperty("AccreditationNumber")]
        public StoreAccreditationNumberResponseModel Number { get; set; }

        [JsonProperty("AccreditationTitle")]
        public StoreAccreditationTitleResponseModel Title { get; set; }

        [JsonProperty("BusinessOwner")]
        public StoreAccreditationOwnerResponseModel BusinessOwner { get; set; }

        [JsonProperty("DesignatedManager")]
        public StoreAccreditationManagerResponseModel DesignatedManager { get; set; }

        public StoreAccreditationDataModel ToModel()
        {
            // There are no null checks here: all four parts must be present, or this throws a
            // NullReferenceException.
            return new StoreAccreditationDataModel(Number.ToModel(),
                Title.ToModel(),
                BusinessOwner.ToModel(),
                DesignatedManager.ToModel());
        }
    }
}
