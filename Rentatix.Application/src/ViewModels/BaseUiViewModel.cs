/*
 * Base view model that holds a bindable collection of general errors.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using JalbeRa.ViewModels;

namespace Rentatix.Application.ViewModels
{
    public class BaseUiViewModel : BaseViewModel
    {
        private ObservableCollection<ErrorViewModel> _genericErrors;
        public ObservableCollection<ErrorViewModel> GenericErrors
        {
            get => _genericErrors;
            set
            {
                if (_genericErrors == value)
                    return;

                _genericErrors = value;
                RaisePropertyChanged(nameof(GenericErrors));
            }
        }

        public BaseUiViewModel()
        {
            _genericErrors = new ObservableCollection<ErrorViewModel>();
        }

        public virtual void HandleErrors(List<ErrorViewModel> errors)
        {
            // Copies the list into a new collection and assigns it through the setter, so bindings
            // see a property change. A null list makes the ObservableCollection constructor throw.
            GenericErrors = new ObservableCollection<ErrorViewModel>(errors);
        }

        public virtual void ResetErrors()
        {
            // Clears in place, so listeners get the collection's own reset notice, not a property
            // change.
            GenericErrors.Clear();
        }
    }
}
