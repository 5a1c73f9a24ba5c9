/*
 * Holds a store's service listing (its notes, its sectioned services and its loose services) and
 * maps each list element by element into StoreServiceModel, leaving any missing list null.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreServiceResponseModel
    {
        public List<ServiceNoteResponseModel> Notes { get; set; }

        public List<SectionServiceResponseModel> SectionsServices { get; set; }

        public List<ServiceResponseModel> Services { get; set; }

        public string StoreNumber { get; set; }

        public StoreServiceModel ToModel()
        {
            // Each present list is rebuilt with Select and ToList, so the model receives new lists
            // of converted items rather than these response lists.
            return new StoreServiceModel(
                Notes?.Select(x => x.ToModel()).ToList(),
                SectionsServices?.Select(x => x.ToModel()).ToList(),
                Services?.Select(x => x.ToModel()).ToList(),
                StoreNumber);
        }
    }
}
