/*
 * Maps one store service as sent by the API into ServiceModel, with French-named fields such as
 * Externe and SousSectionID renamed through JsonProperty. Only the note needs conversion; every
 * other value passes through unchanged.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class ServiceResponseModel
    {
        public ServiceNoteResponseModel Note { get; set; }

        [JsonProperty("Externe")]
        public bool External { get; set; }

        /// <summary>
        /// The three province flags are separate booleans, so a service can be marked for any
        /// combination of them.
        /// </summary>
        public bool IsNewBrunswick { get; set; }

        public bool IsOntario { get; set; }

        public bool IsQuebec { get; set; }

        [JsonProperty("IsRendezVousOnline")]
        public bool IsAppointmentOnline { get; set; }

        [JsonProperty("SectionDescription")]
        public string EnglishDescription { get; set; }

        [JsonProperty("SectionDescriptionFR")]
        public string FrenchDescription { get; set; }

        /// <summary>
        /// Non-nullable, so a response lacking SectionID deserializes as 0, while a missing
        /// SousSectionID stays null.
        /// </summary>
        [JsonProperty("SectionID")]
        public int SectionId { get; set; }

        [JsonProperty("ServiceID")]
        public int Id { get; set; }

        [JsonProperty("ServiceText")]
        public string EnglishTitle { get; set; }

        [JsonProperty("ServiceTextFR")]
        public string FrenchTitle { get; set; }

        [JsonProperty("SousSectionID")]
        public int? SubsectionId { get; set; }

        [JsonProperty("URL_EN")]
        public string EnglishUrl { get; set; }

        [JsonProperty("URL_FR")]
        public string FrenchUrl { get; set; }

        public ServiceModel ToModel()
        {
            // The constructor takes 15 positional arguments, several of them adjacent strings or
            // ints, so swapping two of them still compiles but mixes up their values.
            return new ServiceModel(
                Note?.ToModel(),
                External,
                IsNewBrunswick,
                IsOntario,
                IsQuebec,
                IsAppointmentOnline,
                EnglishDescription,
                FrenchDescription,
                SectionId,
                Id,
                EnglishTitle,
                FrenchTitle,
                SubsectionId,
                EnglishUrl,
                FrenchUrl);
        }
    }
}
