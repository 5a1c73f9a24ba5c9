/*
 * Bindable view model for a customer's first name, last name and email, built from a
 * CustomerInformationModel or from raw strings and mapped back with ToModel. It also exposes a
 * FullName composed from the two name fields, and both name setters keep it in step by raising its
 * change notification.
 */
using Rentatix.Definitions.Models.Accounts;
using JalbeRa.ViewModels;

namespace Rentatix.Application.ViewModels.Accounts
{
    public class CustomerInformationViewModel : BaseViewModel
    {
        #region Fields

        string _firstName;
        string _lastName;
        string _email;

        #endregion

        #region Constructos

        /// <summary>
        /// Copies the model's three fields by delegating to the string constructor, and a null
        /// model throws here.
        /// </summary>
        public CustomerInformationViewModel(CustomerInformationModel model) : this(
              model.FirstName,
              model.LastName,
              model.Email)
        {
        }

        public CustomerInformationViewModel(string firstName, string lastName, string email)
        {
            _firstName = firstName;
            _lastName = lastName;
            _email = email;
        }


        #endregion

        #region Properties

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

        /// <summary>
        /// Joins the names with one space and no trimming: first name "Ana" and a null last name
        /// give "Ana ", and two nulls give a single space.
        /// </summary>
        public string FullName => _firstName + " " + _lastName;

        public string Email
        {
            get => _email;
            set
            {
                // String != compares text by value, so only an actual change of text raises the
                // notification.
                if (_email != value)
                {
                    _email = value;
                    RaisePropertyChanged(x => x.Email);
                }
            }
        }

        #endregion

        #region Mappers

        public CustomerInformationModel ToModel()
        {
            return new CustomerInformationModel(
              _firstName,
              _lastName,
              _email);
        }

        #endregion

        /// <summary>
        /// Narrows the base class's generic RaisePropertyChanged to this type for the setters'
        /// lambdas.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<CustomerInformationViewModel, object>> e) => RaisePropertyChanged<CustomerInformationViewModel>(e);
    }
}
