/*
 * Groups three service listings, read from the API fields CosmeticsOffered, RentatixServices and
 * Services, and maps each one to its StoreServiceModel. A listing that is missing from the
 * response stays null in the resulting ServiceInformationModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class ServiceInformationResponseModel
    {
        [JsonProperty("CosmeticsOffered")]
        public StoreServiceResponseModel CosmeticsBrands { get; set; }

        [JsonProperty("RentatixServices")]
        public StoreServiceResponseModel ProfessionalServices { get; set; }

        [JsonProperty("Services")]
        public StoreServiceResponseModel GeneralServices { get; set; }

        public ServiceInformationModel ToModel()
        {
            return new ServiceInformationModel(
                CosmeticsBrands?.ToModel(),
                ProfessionalServices?.ToModel(),
                GeneralServices?.ToModel());
        }
    }
}
