/*
 * Builds the top level of the professional services filter from the store's service model and a
 * list of checked ids. Unchecking clears the whole tree.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using System.Collections.Generic;
using System.Linq;

namespace Rentatix.Application.ViewModels.Stores
{
    /// <summary>
    /// The professional services page of the filter screen: services without a section and the
    /// sections that lead to the others.
    /// </summary>
    public class FilterProfessionalServiceViewModel : BaseViewModel
    {
        #region Constructor

        /// <summary>
        /// Leaves both lists null, so both Show flags are false.
        /// </summary>
        public FilterProfessionalServiceViewModel() { }

        public FilterProfessionalServiceViewModel(StoreServiceModel source, List<string> filters)
        {
            // A null source or a null list leaves the property null, not empty; the Show flags
            // guard against that.
            Services = source?.Services?.Select(x => new FilterServiceViewModel(x, filters)).OrderBy(x => x.Title).ToList();
            Sections = source?.SectionsServices?.Select(x => new FilterSectionServiceViewModel(x, filters)).OrderBy(x => x.SortOrder).ToList();
        }

        #endregion

        #region Bindable properties

        public List<FilterServiceViewModel> Services { get; }

        public List<FilterSectionServiceViewModel> Sections { get; }

        public bool ShowServices => Services?.Count > 0;

        public bool ShowSections => Sections?.Count > 0;

        #endregion

        #region Methods

        public void UncheckServices()
        {
            // Only services that were checked change, and each of them sends its MessagingCenter
            // message.
            Services?.ForEach(x => x.IsChecked = false);
            Sections?.ForEach(x => x.UncheckServices());
        }

        #endregion
    }
}
