/*
 * Builds a display tree of store service sections from SectionServiceModel data. Each section
 * wraps its child sections recursively, wraps its services as ServiceMinimalViewModel items, and
 * may carry a ServiceNoteViewModel. Child sections are sorted by SortOrder and services by Name
 * once, in the constructor. Title and Url choose the French or English value each time they are
 * read. Setters also raise change events for the properties derived from them, and ChildrenNotes
 * merges the notes of direct child sections and services into one list.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources.Texts;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Stores
{
    public partial class SectionServiceViewModel : BaseViewModel
    {
        #region Fields

        private string _id;

        private string _frenchTitle;

        private string _englishTitle;

        private int? _sortOrder;

        private string _frenchUrl;

        private string _englishUrl;

        private string _subsectionId;

        private string _subsectionNoteId;

        /// <summary>
        /// The constructor replaces this list and stores null when the source list is null, so this
        /// initial empty list never survives construction and readers must handle null.
        /// </summary>
        private List<ServiceMinimalViewModel> _services = new List<ServiceMinimalViewModel>();

        private List<SectionServiceViewModel> _sections = new List<SectionServiceViewModel>();

        private ServiceNoteViewModel _note;

        private string _storeName;

        #endregion

        #region Services

        /// <summary>
        /// Resolved through DependencyService on every read rather than cached.
        /// </summary>
        static JalbeRa.Resources.TranslateService.ITranslateService _translateService => DependencyService.Get<JalbeRa.Resources.TranslateService.ITranslateService>();

        #endregion

        #region Constructor

        public SectionServiceViewModel(string id, string frenchTitle, string englishTitle, int? sortOrder, string frenchUrl, string englishUrl, string subsectionId, string subsectionNoteId, ServiceNoteModel note, List<SectionServiceModel> sections, List<ServiceModel> services, string storeName)
        {
            _id = id;
            _frenchTitle = frenchTitle;
            _englishTitle = englishTitle;
            _sortOrder = sortOrder;
            _frenchUrl = frenchUrl;
            _englishUrl = englishUrl;
            _subsectionId = subsectionId;
            _subsectionNoteId = subsectionNoteId;
            _note = note != null ? new ServiceNoteViewModel(note) : null;
            // Each child model becomes a section with the same storeName, which builds the tree
            // recursively. OrderBy on int? puts sections without a SortOrder first and keeps
            // source order among ties.
            _sections = sections != null ? sections.Select(x => new SectionServiceViewModel(x, storeName)).OrderBy(x => x.SortOrder).ToList() : null;
            // Services sort by their already translated Name, using the default string comparer.
            _services = services != null ? services.Select(x => new ServiceMinimalViewModel(x)).OrderBy(x => x.Name).ToList() : null;
            _storeName = storeName;
        }

        /// <summary>
        /// The source Id is converted to a string unconditionally, while an absent nullable
        /// subsection id becomes null. The source's SubsectionsServices become the child sections.
        /// </summary>
        public SectionServiceViewModel(SectionServiceModel source, string storeName) : this(source.Id.ToString(), source.FrenchDescription, source.EnglishDescription, source.SortOrder, source.FrenchUrl, source.EnglishUrl, source.SubsectionId?.ToString(), source.SubsectionNoteId?.ToString(), source.Note, source.SubsectionsServices, source.Services, storeName)
        {

        }

        #endregion

        #region Bindable properties

        /// <summary>
        /// When Services is null the lifted comparison is false, so a null list and an empty list
        /// both hide the services.
        /// </summary>
        public bool ShowServices => Services?.Count > 0;

        public bool ShowSections => Sections?.Count > 0;

        /// <summary>
        /// A note object whose Id is blank counts as no note.
        /// </summary>
        public bool HasNote => Note != null && !string.IsNullOrWhiteSpace(Note.Id);

        /// <summary>
        /// Recomputed on each read from the localized format and the store name. The StoreName
        /// setter announces it.
        /// </summary>
        public string OfferedServicesText => string.Format(MELLARIXTextResource.ProfessionalServicesView_OfferedServices, _storeName);

        public List<ServiceNoteViewModel> ChildrenNotes
        {
            get
            {
                // Only direct child sections are examined, not deeper ones, and duplicate Ids
                // among the section notes are kept.
                var notes = Sections?.Select(x => x.Note).Where(x => x != null).ToList() ?? new List<ServiceNoteViewModel>();
                var serviceNotes = Services?.Select(x => x.Note).Where(x => x != null).ToList() ?? new List<ServiceNoteViewModel>();
                foreach (var serviceNote in serviceNotes)
                {
                    // When no collected note shares this Id, FirstOrDefault gives null and the
                    // note is added. Because notes grows inside the loop, a later service note
                    // with the same Id is skipped. For example, section note Ids {1} and service
                    // note Ids {1, 2, 2} give {1, 2}. A service note with a null Id always
                    // compares equal here and is never added.
                    if (serviceNote.Id != notes.Where(x => x.Id == serviceNote.Id).FirstOrDefault()?.Id)
                    {
                        notes.Add(serviceNote);
                    }
                }
                return notes;
            }
        }

        public string StoreName
        {
            get => _storeName;
            set
            {
                if (_storeName != value)
                {
                    _storeName = value;
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.StoreName);
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.OfferedServicesText);
                }
            }
        }

        public string Id
        {
            get => _id;
            set
            {
                // Unlike the other setters, this one notifies even when the value is unchanged.
                _id = value;
                RaisePropertyChanged<SectionServiceViewModel>(x => x.Id);
            }
        }

        public string FrenchTitle
        {
            get => _frenchTitle;
            set
            {
                if (_frenchTitle != value)
                {
                    _frenchTitle = value;
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.FrenchTitle);
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.Title);
                }
            }
        }

        public string EnglishTitle
        {
            get => _englishTitle;
            set
            {
                if (_englishTitle != value)
                {
                    _englishTitle = value;
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.EnglishTitle);
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.Title);
                }
            }
        }

        public int? SortOrder
        {
            get => _sortOrder;
            set
            {
                if (_sortOrder != value)
                {
                    _sortOrder = value;
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.SortOrder);
                }
            }
        }

        /// <summary>
        /// Only the two-letter code "fr" selects FrenchTitle; every other language, such as "en",
        /// gets EnglishTitle.
        /// </summary>
        public string Title => _translateService.Language.TwoLetterISOLanguageName == "fr" ? FrenchTitle : EnglishTitle;


        public string FrenchUrl
        {
            get => _frenchUrl;
            set
            {
                if (_frenchUrl != value)
                {
                    _frenchUrl = value;
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.FrenchUrl);
                    // Url and HasUrl are both derived from this field, so both are announced.
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.Url);
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.HasUrl);
                }
            }
        }

        public string EnglishUrl
        {
            get => _englishUrl;
            set
            {
                if (_englishUrl != value)
                {
                    _englishUrl = value;
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.EnglishUrl);
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.Url);
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.HasUrl);
                }
            }
        }

        public string Url => _translateService.Language.TwoLetterISOLanguageName == "fr" ? FrenchUrl : EnglishUrl;

        /// <summary>
        /// False when the URL for the current language is null or empty, even if the other language
        /// has one.
        /// </summary>
        public bool HasUrl => !string.IsNullOrEmpty(Url);

        public ServiceNoteViewModel Note
        {
            get => _note;
            set
            {
                if (_note != value)
                {
                    _note = value;
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.Note);
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.HasNote);
                }
            }
        }

        public List<ServiceMinimalViewModel> Services
        {
            get => _services;
            set
            {
                // This is a reference comparison, so adding items to the current list raises
                // nothing. Only assigning a new list refreshes bindings and ShowServices.
                if (_services != value)
                {
                    _services = value;
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.Services);
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.ShowServices);
                }
            }
        }

        public List<SectionServiceViewModel> Sections
        {
            get => _sections;
            set
            {
                if (_sections != value)
                {
                    _sections = value;
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.Sections);
                    RaisePropertyChanged<SectionServiceViewModel>(x => x.ShowSections);
                }
            }
        }

        #endregion
    }
}
