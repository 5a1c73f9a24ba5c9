/*
 * Assembles full store details from the API: three service listings, the available jobs and the
 * basic store information. Each part is mapped to its own model, and the results are combined into
 * StoreDetailsModel.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreDetailsResponseModel
    {
        [JsonProperty("CosmeticsOffered")]
        public StoreServiceResponseModel CosmeticsBrands { get; set; }

        public List<JobAvailableResponseModel> JobsAvailable { get; set; }

        [JsonProperty("RentatixServices")]
        public StoreServiceResponseModel ProfessionalServices { get; set; }

        [JsonProperty("Services")]
        public StoreServiceResponseModel GeneralServices { get; set; }

        [JsonProperty("StoreBasicInfo")]
        public StoreInformationResponseModel Information { get; set; }

        public StoreDetailsModel ToModel()
        {
            // Every part is optional here: a null member passes null, and JobsAvailable, when
            // present, becomes a new list of mapped jobs.
            return new StoreDetailsModel(
                CosmeticsBrands?.ToModel(),
                JobsAvailable?.Select(x => x.ToModel()).ToList(),
                ProfessionalServices?.ToModel(),
                GeneralServices?.ToModel(),
                Information?.ToModel());
        }
    }
}
