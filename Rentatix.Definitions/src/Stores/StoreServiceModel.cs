/*
 * One store's services in one category: notes, sectioned services, flat services and the store
 * number. Sections can nest further through SectionServiceModel, and the empty constructor leaves
 * every list null.
 */
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Stores
{
    public class StoreServiceModel
    {
        public List<ServiceNoteModel> Notes { get; set; }
        public List<SectionServiceModel> SectionsServices { get; set; }
        public List<ServiceModel> Services { get; set; }
        public string StoreNumber { get; set; }

        public StoreServiceModel() { }

        public StoreServiceModel(List<ServiceNoteModel> notes, List<SectionServiceModel> sectionsServices, List<ServiceModel> services, string storeNumber)
        {
            Notes = notes;
            SectionsServices = sectionsServices;
            Services = services;
            StoreNumber = storeNumber;
        }
    }
}
