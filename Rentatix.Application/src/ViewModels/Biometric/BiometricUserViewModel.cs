/*
 * Bindable copy of a BiometricUserModel: id, first and last name, and a refused flag. ToModel
 * copies the current values back into a new model. Each setter raises change notification only
 * when the value differs. The name setters also raise FullName, because it is built from both
 * names.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Biometric;

namespace Rentatix.Application.ViewModels.Biometric
{
    public class BiometricUserViewModel : BaseViewModel
    {
        #region Constructor

        public BiometricUserViewModel()
        {

        }

        /// <summary>
        /// The model must not be null, since its members are read straight away.
        /// </summary>
        public BiometricUserViewModel(BiometricUserModel model)
            : this(model.Id, model.FirstName, model.LastName, model.RefusedOnce)
        {
        }

        public BiometricUserViewModel(string id, string firstName, string lastName, bool refusedOnce)
        {
            _id = id;
            _firstName = firstName;
            _lastName = lastName;
            _refusedOnce = refusedOnce;
        }

        #endregion

        #region Private Members

        string _id;

        string _firstName;

        string _lastName;

        bool _refusedOnce;

        #endregion

        #region Public Properties
        public string Id
        {
            get => _id;
            set
            {
                // String inequality compares values, so assigning equal text raises nothing.
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged(x => x.Id);
                }
            }
        }

        public string FirstName
        {
            get => _firstName;
            set
            {
                if (_firstName != value)
                {
                    _firstName = value;
                    RaisePropertyChanged(x => x.FirstName);
                    RaisePropertyChanged(x => x.FullName);
                }
            }
        }

        public string LastName
        {
            get => _lastName;
            set
            {
                if (_lastName != value)
                {
                    _lastName = value;
                    RaisePropertyChanged(x => x.LastName);
                    RaisePropertyChanged(x => x.FullName);
                }
            }
        }

        public bool RefusedOnce
        {
            get => _refusedOnce;
            set
            {
                if (_refusedOnce != value)
                {
                    _refusedOnce = value;
                    RaisePropertyChanged(x => x.RefusedOnce);
                }
            }
        }

        /// <summary>
        /// Joins the names with one space, and a null part becomes empty: for example "Ann" and
        /// null give "Ann ".
        /// </summary>
        public string FullName => FirstName + " " + LastName;

        #endregion

        #region Public Methods

        public BiometricUserModel ToModel()
        {
            // Built from the backing fields on each call, so every call returns a fresh model with
            // the current values.
            return new BiometricUserModel() { Id = _id, FirstName = _firstName, LastName = _lastName, RefusedOnce = _refusedOnce };
        }

        #endregion

        /// <summary>
        /// Lets property names be passed as lambdas such as x =&gt; x.FullName to the base class's
        /// generic overload.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<BiometricUserViewModel, object>> e) => RaisePropertyChanged<BiometricUserViewModel>(e);
    }
}
