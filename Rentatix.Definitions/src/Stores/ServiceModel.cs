/*
 * One store service with an optional note, flags for New Brunswick, Ontario, Quebec, online
 * appointments and external, a bilingual title, description and URL, and the ids of its section
 * and optional subsection.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class ServiceModel
    {
        public ServiceNoteModel Note { get; set; }
        public bool External { get; set; }
        /// <summary>
        /// The three province flags are independent booleans, so one service may be marked for
        /// several provinces at once. They correspond by name only to the Quebec, Ontario and
        /// NewBrunswick values of StoreStateType.
        /// </summary>
        public bool IsNewBrunswick { get; set; }
        public bool IsOntario { get; set; }
        public bool IsQuebec { get; set; }
        public bool IsAppointmentOnline { get; set; }
        public string EnglishDescription { get; set; }
        public string FrenchDescription { get; set; }
        public int SectionId { get; set; }
        public int Id { get; set; }
        public string EnglishTitle { get; set; }
        public string FrenchTitle { get; set; }
        public int? SubsectionId { get; set; }
        public string EnglishUrl { get; set; }
        public string FrenchUrl { get; set; }

        public ServiceModel() { }

        /// <summary>
        /// Fifteen positional arguments: sectionId comes before id, and the titles come after the
        /// descriptions, so check the order when calling positionally.
        /// </summary>
        public ServiceModel(ServiceNoteModel note, bool external, bool isNewBrunswick, bool isOntario, bool isQuebec,
            bool isAppointmentOnline, string englishDescription, string frenchDescription, int sectionId, int id,
            string englishTitle, string frenchTitle, int? subsectionId, string englishUrl, string frenchUrl)
        {
            Note = note;
            External = external;
            IsNewBrunswick = isNewBrunswick;
            IsOntario = isOntario;
            IsQuebec = isQuebec;
            IsAppointmentOnline = isAppointmentOnline;
            EnglishDescription = englishDescription;
            FrenchDescription = frenchDescription;
            SectionId = sectionId;
            Id = id;
            EnglishTitle = englishTitle;
            FrenchTitle = frenchTitle;
            SubsectionId = subsectionId;
            EnglishUrl = englishUrl;
            FrenchUrl = frenchUrl;
        }
    }
}
