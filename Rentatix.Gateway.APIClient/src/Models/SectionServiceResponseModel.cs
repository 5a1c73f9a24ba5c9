/*
 * Describes one section of store services, which may itself contain subsections, and maps its
 * note, its services and its subsections into SectionServiceModel. Subsections are converted
 * recursively through this same ToModel method. The JSON field names differ from the property
 * names, so JsonProperty attributes tie each pair together.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class SectionServiceResponseModel
    {
        public ServiceNoteResponseModel Note { get; set; }

        public List<ServiceResponseModel> Services { get; set; }

        [JsonProperty("SectionDescription")]
        public string EnglishDescription { get; set; }

        [JsonProperty("SectionDescriptionFR")]
        public string FrenchDescription { get; set; }

        [JsonProperty("SectionID")]
        public int Id { get; set; }

        public int? SortOrder { get; set; }

        [JsonProperty("URL_EN")]
        public string EnglishUrl { get; set; }

        [JsonProperty("URL_FR")]
        public string FrenchUrl { get; set; }

        [JsonProperty("SousSectionID")]
        public int? SubsectionId { get; set; }

        [JsonProperty("SousSectionNoteID")]
        public int? SubsectionNoteId { get; set; }

        /// <summary>
        /// Subsections use this same type, so nesting depth is limited only by the data.
        /// </summary>
        [JsonProperty("SousSectionsServices")]
        public List<SectionServiceResponseModel> SubsectionsServices { get; set; }

        public SectionServiceModel ToModel()
        {
            // Each optional child is mapped only when present: a null Note or list stays null
            // rather than becoming empty, and each listed service or subsection is converted into
            // a new list.
            return new SectionServiceModel(
                Note?.ToModel(),
                Services?.Select(x => x.ToModel()).ToList(),
                EnglishDescription,
                FrenchDescription,
                Id,
                SortOrder,
                EnglishUrl,
                FrenchUrl,
                SubsectionId,
                SubsectionNoteId,
                SubsectionsServices?.Select(x => x.ToModel()).ToList());
        }
    }
}
