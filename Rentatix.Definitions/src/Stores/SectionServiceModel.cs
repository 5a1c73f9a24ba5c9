/*
 * A section of store services with bilingual descriptions and URLs, an optional note, its
 * services, and nested subsections of the same type, so sections form a tree.
 */
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Stores
{ 
    public class SectionServiceModel
    {
        public ServiceNoteModel Note { get; set; }
        public List<ServiceModel> Services { get; set; }
        public string EnglishDescription { get; set; }
        public string FrenchDescription { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// SortOrder, SubsectionId and SubsectionNoteId are nullable ints, while Id always holds a
        /// value.
        /// </summary>
        public int? SortOrder { get; set; }
        public string EnglishUrl { get; set; }
        public string FrenchUrl { get; set; }
        public int? SubsectionId { get; set; }
        public int? SubsectionNoteId { get; set; }
        /// <summary>
        /// Recursive list in which each entry can hold its own subsections; code walking the tree
        /// must handle null lists, since the empty constructor sets none.
        /// </summary>
        public List<SectionServiceModel> SubsectionsServices { get; set; }

        public SectionServiceModel() { }

        public SectionServiceModel(ServiceNoteModel note, List<ServiceModel> services, string englishDescription, string frenchDescription, int id,
            int? sortOrder, string englishUrl, string frenchUrl, int? subsectionId, int? subsectionNoteId, List<SectionServiceModel> subsectionsServices)
        {
            Note = note;
            Services = services;
            EnglishDescription = englishDescription;
            FrenchDescription = frenchDescription;
            Id = id;
            SortOrder = sortOrder;
            EnglishUrl = englishUrl;
            FrenchUrl = frenchUrl;
            SubsectionId = subsectionId;
            SubsectionNoteId = subsectionNoteId;
            SubsectionsServices = subsectionsServices;
        }
    }
}
