/*
 * A full detail view of a store: three service categories, available jobs and general information.
 * It holds the same three StoreServiceModel categories as ServiceInformationModel, plus the jobs
 * list and a StoreInformationModel.
 */
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Stores
{ 
    public class StoreDetailsModel
    {
        public StoreServiceModel CosmeticsBrands { get; set; }
        public List<JobAvailableModel> JobsAvailable { get; set; }
        public StoreServiceModel ProfessionalServices { get; set; }
        public StoreServiceModel GeneralServices { get; set; }
        public StoreInformationModel Information { get; set; }

        public StoreDetailsModel() { }

        /// <summary>
        /// The jobs argument sits between cosmetics brands and professional services, so the
        /// arguments do not keep the categories together.
        /// </summary>
        public StoreDetailsModel(StoreServiceModel cosmeticsBrands, List<JobAvailableModel> jobsAvailable, StoreServiceModel professionalServices, 
            StoreServiceModel generalServices, StoreInformationModel information)
        {
            CosmeticsBrands = cosmeticsBrands;
            JobsAvailable = jobsAvailable;
            ProfessionalServices = professionalServices;
            GeneralServices = generalServices;
            Information = information;
        }
    }
}
