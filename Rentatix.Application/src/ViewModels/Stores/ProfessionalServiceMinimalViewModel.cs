using System.Collections.Generic;
using System.Linq;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources.Texts;

namespace Rentatix.Application.ViewModels.Stores
{
    /// <summary>
    /// The professional services of one store: its sections (sorted by SortOrder), the services
    /// outside any section and the footnotes they refer to.
    /// </summary>
    public class ProfessionalServiceMinimalViewModel : BaseViewModel
    {
        public ProfessionalServiceMinimalViewModel(StoreDetailsModel source)
        {
            StoreName = source.Information.DisplayName;
            Sections = source.ProfessionalServices?.SectionsServices?.Select(x => new SectionServiceViewModel(x, StoreName)).OrderBy(x => x.SortOrder).ToList() ?? new List<SectionServiceViewModel>();
            Services = source.ProfessionalServices?.Services?.Select(x => new ServiceMinimalViewModel(x)).OrderBy(x => x.Name).ToList() ?? new List<ServiceMinimalViewModel>();
            Notes = source.ProfessionalServices?.Notes?.Select(x => new ServiceNoteViewModel(x)).ToList() ?? new List<ServiceNoteViewModel>();
        }

        public string StoreName { get; }

        public List<SectionServiceViewModel> Sections { get; }

        public List<ServiceMinimalViewModel> Services { get; }

        public List<ServiceNoteViewModel> Notes { get; }

        /// <summary>
        /// A note with a blank Id counts as no note, as in sections and services.
        /// </summary>
        public List<ServiceNoteViewModel> ValidNotes => Notes.Where(x => !string.IsNullOrWhiteSpace(x.Id)).ToList();

        public bool HasNotes => ValidNotes.Count > 0;

        public string OfferedServicesText => string.Format(MELLARIXTextResource.ProfessionalServicesView_OfferedServices, StoreName);
    }
}
