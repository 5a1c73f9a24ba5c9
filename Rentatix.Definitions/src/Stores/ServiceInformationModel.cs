/*
 * Groups three StoreServiceModel categories: cosmetics brands, professional services and general
 * services. The empty constructor leaves all three null. StoreDetailsModel holds the same three
 * plus jobs and information.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class ServiceInformationModel
    {
        public StoreServiceModel CosmeticsBrands { get; set; }
        public StoreServiceModel ProfessionalServices { get; set; }
        public StoreServiceModel GeneralServices { get; set; }

        public ServiceInformationModel() { }

        public ServiceInformationModel(StoreServiceModel cosmeticsBrands, StoreServiceModel professionalServices, StoreServiceModel generalServices)
        {
            CosmeticsBrands = cosmeticsBrands;
            ProfessionalServices = professionalServices;
            GeneralServices = generalServices;
        }
    }
}
