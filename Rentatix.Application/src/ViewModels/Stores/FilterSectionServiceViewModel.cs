/*
 * Builds one node of the professional services filter tree: its title in the app language, its
 * order, its services sorted by title and its sub-sections sorted by SortOrder, built recursively.
 * The checked state lives in the leaf services and is read upward; IsSelected is a separate flag.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Stores
{
    /// <summary>
    /// A section of professional services on the filter screen, holding its services and its
    /// sub-sections.
    /// </summary>
    public class FilterSectionServiceViewModel : BaseViewModel
    {
        #region Fields

        private bool _isSelected;

        #endregion

        #region Services

        static JalbeRa.Resources.TranslateService.ITranslateService _translateService => DependencyService.Get<JalbeRa.Resources.TranslateService.ITranslateService>();

        #endregion

        #region Constructor

        public FilterSectionServiceViewModel() { }

        /// <summary>
        /// Unlike the page model, this constructor needs a non-null source; only its service and
        /// sub-section lists may be null.
        /// </summary>
        public FilterSectionServiceViewModel(SectionServiceModel source, List<string> filters)
        {
            // A two-letter language of "fr" takes the French description; every other language
            // takes the English one.
            Title = _translateService.Language.TwoLetterISOLanguageName == "fr" ? source.FrenchDescription : source.EnglishDescription;
            SortOrder = source.SortOrder;
            Services = source.Services?.Select(x => new FilterServiceViewModel(x, filters)).OrderBy(x => x.Title).ToList();
            Sections = source.SubsectionsServices?.Select(x => new FilterSectionServiceViewModel(x, filters)).OrderBy(x => x.SortOrder).ToList();
        }

        #endregion

        #region Bindable properties

        public string Title { get; }

        /// <summary>
        /// SortOrder is nullable, and in OrderBy a null SortOrder sorts before any number.
        /// </summary>
        public int? SortOrder { get; }

        public List<FilterServiceViewModel> Services { get; }

        public List<FilterSectionServiceViewModel> Sections { get; }

        public bool ShowServices => Services?.Count > 0;

        public bool ShowSections => Sections?.Count > 0;

        /// <summary>
        /// A section counts as checked when one of its services, at any depth, is checked.
        /// </summary>
        public bool IsChecked => Services?.Any(x => x.IsChecked) == true || Sections?.Any(x => x.IsChecked) == true;

        /// <summary>
        /// IsSelected is independent of IsChecked and notifies only when its value really changes.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    RaisePropertyChanged<FilterSectionServiceViewModel>(x => x.IsSelected);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The recursion reaches services at every depth; only the ones that were checked send
        /// messages.
        /// </summary>
        public void UncheckServices()
        {
            Services?.ForEach(x => x.IsChecked = false);
            Sections?.ForEach(x => x.UncheckServices());
        }

        #endregion
    }
}
