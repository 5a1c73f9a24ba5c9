using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using JalbeRa.ViewModels;
using Rentatix.Application.ViewModels.Stores;

namespace Rentatix.Application.ViewModels.Views
{
    /// <summary>
    /// Actions of the store filter panel over its FilterInformationViewModel: page navigation and
    /// clearing, and the close and apply requests that the panel's host carries out.
    /// </summary>
    public class FindPharmacyFiltersViewModel : BaseViewModel
    {
        public FindPharmacyFiltersViewModel(FilterInformationViewModel filterInformation)
        {
            FilterInformation = filterInformation;
        }

        public FilterInformationViewModel FilterInformation { get; }

        /// <summary>
        /// Raised when the panel is to close without applying.
        /// </summary>
        public event EventHandler Removed;

        /// <summary>
        /// Raised with a copy of the chosen filter ids when they are to be applied.
        /// </summary>
        public event EventHandler<List<string>> Applied;

        public void Remove() => Removed?.Invoke(this, EventArgs.Empty);

        public void BackEvent() => FilterInformation.Back();

        public void ShowServicesEvent() => FilterInformation.GoToGeneralServices();

        public void ShowProfessionalServicesEvent() => FilterInformation.GoToProfessionalServices();

        public void ShowBrandsEvent() => FilterInformation.GoToCosmeticServices();

        public Task ClearEvent()
        {
            FilterInformation.ClearFilters();
            return Task.CompletedTask;
        }

        public void ApplyEvent() => Applied?.Invoke(this, new List<string>(FilterInformation.Filters));
    }
}
