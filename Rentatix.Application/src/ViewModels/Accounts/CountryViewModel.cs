/*
 * Bindable view model for a country: its code, its description, its list of province view models,
 * and a RegionInfo derived from the code. It is built from a CountryModel or from raw values,
 * converting each ProvinceModel into a ProvinceViewModel, and ToModel maps everything back the
 * same way. The setters raise change notifications only when the value changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using JalbeRa.Helpers;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Accounts;

namespace Rentatix.Application.ViewModels.Accounts
{
    public class CountryViewModel : BaseViewModel
    {
        #region Fields

        String _code;
        String _description;
        List<ProvinceViewModel> _provinces;

        #endregion

        #region Declaration

        /// <summary>
        /// Starts with empty strings and an empty province list, so Provinces is not null after
        /// construction.
        /// </summary>
        public CountryViewModel() : this(String.Empty, String.Empty, new List<ProvinceModel>()) 
        {

        }

        public CountryViewModel(CountryModel model) : this(model.Code, model.Description, model.Provinces) 
        {

        }

        public CountryViewModel(String code, String description, List<ProvinceModel> provinces)
        {
            _code = code;
            _description = description;
            // A null province list becomes an empty list, which keeps the ConvertAll in ToModel
            // from failing on a freshly built instance.
            _provinces = provinces?.ConvertAll(x => new ProvinceViewModel(x.Code, x.Description)) ?? new List<ProvinceViewModel>();
        }



        #endregion

        #region Properties

        public String Code
        {
            get => _code;

            set
            {
                if (_code != value)
                {
                    _code = value;
                    RaisePropertyChanged(x => x.Code);
                    // CountryInfo is computed from the code, so changing the code must also notify
                    // it.
                    RaisePropertyChanged(x => x.CountryInfo);
                }
            }
        }
        public String Description
        {
            get => _description;

            set
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged(x => x.Description);
                }
            }
        }
        /// <summary>
        /// Recomputed on every read from the current code through CountryCodeHelper; no RegionInfo
        /// is cached.
        /// </summary>
        public RegionInfo CountryInfo => CountryCodeHelper.ConvertToRegionInfo(_code);
        public List<ProvinceViewModel> Provinces
        {
            get => _provinces;
            set
            {
                // Compared by reference, so assigning the same list after changing its contents
                // raises no notification; ToModel calls ConvertAll on this list, so it expects a
                // non-null value.
                if (_provinces != value)
                {
                    _provinces = value;
                    RaisePropertyChanged(x => x.Provinces);
                }
            }
        }

        public CountryModel ToModel()
        {
            return new CountryModel(
                _code,
                _description,
                _provinces.ConvertAll(x => x.ToModel()));
        }


        #endregion

        /// <summary>
        /// Narrows the base class's generic RaisePropertyChanged to this type so the setters can
        /// pass short lambdas such as x =&gt; x.Code.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<CountryViewModel, object>> e) => RaisePropertyChanged<CountryViewModel>(e);
    }
}
