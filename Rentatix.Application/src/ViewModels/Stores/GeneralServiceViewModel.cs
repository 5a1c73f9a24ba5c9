/*
 * Turns a store's name and general services into a view model, with the services sorted by name
 * and a heading built from the store name.
 */
using System.Collections.Generic;
using System.Linq;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources.Texts;

namespace Rentatix.Application.ViewModels.Stores
{
    /// <summary>
    /// Lists the general services of one store, sorted by name, together with a localized heading.
    /// </summary>
    public class GeneralServiceViewModel : BaseViewModel
    {
        public GeneralServiceViewModel(string storeName, List<ServiceModel> generalServices)
        {
            StoreName = storeName;
            // A null service list becomes an empty one, which HasGeneralServices relies on.
            GeneralServices = generalServices?.Select(x => new ServiceMinimalViewModel(x)).OrderBy(x => x.Name).ToList() ?? new List<ServiceMinimalViewModel>();
        }

        /// <summary>
        /// Information must be non-null; GeneralServices may be null.
        /// </summary>
        public GeneralServiceViewModel(StoreDetailsModel source) : this(source.Information.DisplayName, source.GeneralServices?.Services) { }

        public string StoreName { get; }

        public List<ServiceMinimalViewModel> GeneralServices { get; }

        /// <summary>
        /// StoreName fills the placeholder of the resource text.
        /// </summary>
        public string OfferedServicesText => string.Format(MELLARIXTextResource.GeneralServicesView_OfferedServices, StoreName);

        public bool HasGeneralServices => GeneralServices.Any();
    }
}
