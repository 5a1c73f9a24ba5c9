/*
 * Bindable wrapper around one ErrorModel that copies its code, message and field into properties,
 * which notify only when a value actually changes.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models;

namespace Rentatix.Application.ViewModels
{
    public class ErrorViewModel : BaseViewModel
    {
        private string _errorCode;
        private string _errorMessage;
        private string _field;

        public ErrorViewModel() { }

        /// <summary>
        /// Assigns through the setters rather than the fields, so each non-null value raises its
        /// change notice during construction.
        /// </summary>
        public ErrorViewModel(ErrorModel error)
        {
            ErrorCode = error.ErrorCode;
            ErrorMessage = error.ErrorMessage;
            Field = error.Field;
        }

        public string ErrorCode
        {
            get => _errorCode;
            set
            {
                if (_errorCode == value)
                    return;

                _errorCode = value;
                RaisePropertyChanged(nameof(ErrorCode));
            }
        }
        public string ErrorMessage
        {
            get => _errorMessage;
            set
            {
                if (_errorMessage == value)
                    return;

                _errorMessage = value;
                RaisePropertyChanged(nameof(ErrorMessage));
            }
        }
        public string Field
        {
            get => _field;
            set
            {
                if (_field == value)
                    return;

                _field = value;
                RaisePropertyChanged(nameof(Field));
            }
        }

        public ErrorModel ToModel()
        {
            // Only the code and message are passed back. Field is not carried into the returned
            // model, so a round trip through this view model loses it.
            return new ErrorModel(_errorCode, _errorMessage);
        }
    }
}
