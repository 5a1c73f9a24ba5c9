/*
 * Bindable view model for a province's code and description, created empty or from two strings and
 * turned back into a ProvinceModel by ToModel. CountryViewModel builds these from its
 * ProvinceModel list and calls ToModel on each one when mapping back.
 */
using System;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Accounts;

namespace Rentatix.Application.ViewModels.Accounts
{
    public class ProvinceViewModel :BaseViewModel
    {
        #region Fields

        String _code;
        String _description;

        #endregion

        #region Declaration

        /// <summary>
        /// Defaults to empty strings rather than null.
        /// </summary>
        public ProvinceViewModel() : this(String.Empty, String.Empty) 
        {

        }

        public ProvinceViewModel(String code, String description)
        {
            _code = code;
            _description = description;
        }



        #endregion

        #region Properties

        public String Code
        {
            get { return _code; }

            set
            {
                // Notifies only on a real change of value, so bindings are not refreshed when the
                // same code is assigned again.
                if (_code != value)
                {
                    _code = value;
                    RaisePropertyChanged(x=>x.Code);
                }
            }
        }
        public String Description
        {
            get { return _description; }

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
        /// Creates a new ProvinceModel from the current code and description.
        /// </summary>
        public ProvinceModel ToModel()
        {
            return new ProvinceModel(
                _code, 
                _description);
        }



        #endregion

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<ProvinceViewModel, object>> e) => RaisePropertyChanged<ProvinceViewModel>(e);
    }
}
