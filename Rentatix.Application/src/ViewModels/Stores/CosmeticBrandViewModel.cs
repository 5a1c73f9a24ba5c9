/*
 * Bindable view of a store's cosmetic brands: the brands are wrapped, sorted by name and paired
 * with a heading text that includes the store name.
 */
using System.Collections.Generic;
using System.Linq;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Stores
{
    public class CosmeticBrandViewModel : BaseViewModel
    {
        private string _storeName;
        private List<ServiceMinimalViewModel> _cosmeticBrands;

        public CosmeticBrandViewModel() : this(string.Empty, null)
        {
        }

        public CosmeticBrandViewModel(string storeName, List<ServiceModel> cosmeticBrands)
        {
            _storeName = storeName;
            // Wraps each ServiceModel and sorts by Name with the default string comparer. A null
            // input yields null, which the next check replaces with an empty list. Sorting happens
            // only here, so a list given to the setter keeps its own order.
            _cosmeticBrands = cosmeticBrands?.Select(x => new ServiceMinimalViewModel(x)).OrderBy(x => x.Name).ToList();
            if (_cosmeticBrands == null)
            {
                _cosmeticBrands = new List<ServiceMinimalViewModel>();
            }
        }

        /// <summary>
        /// Information and CosmeticsBrands must be non-null on the source, while a null Services
        /// list is allowed.
        /// </summary>
        public CosmeticBrandViewModel(StoreDetailsModel source) : this(source.Information.DisplayName, source.CosmeticsBrands.Services) { }

        public string StoreName
        {
            get => _storeName;
            set
            {
                if (_storeName == value)
                    return;

                _storeName = value;
                RaisePropertyChanged<CosmeticBrandViewModel>(x => x.StoreName);
                // OfferedServicesText is built from the store name, so it is raised here as well.
                RaisePropertyChanged<CosmeticBrandViewModel>(x => x.OfferedServicesText);
            }
        }

        public List<ServiceMinimalViewModel> CosmeticBrands
        {
            get => _cosmeticBrands;
            set
            {
                if (_cosmeticBrands == value)
                    return;

                _cosmeticBrands = value;
                RaisePropertyChanged<CosmeticBrandViewModel>(x => x.CosmeticBrands);
                RaisePropertyChanged<CosmeticBrandViewModel>(x => x.HasCosmeticBrands);
            }
        }

        /// <summary>
        /// The store name fills the {0} placeholder of the resource text. string.Format throws if
        /// that resource is null.
        /// </summary>
        public string OfferedServicesText => string.Format(MELLARIXTextResource.CosmeticBrandsView_OfferedServices, _storeName); 

        /// <summary>
        /// Checks for null because the setter accepts it. In-place changes to the list raise
        /// nothing.
        /// </summary>
        public bool HasCosmeticBrands => _cosmeticBrands != null && _cosmeticBrands.Any();
    }
}
