/*
 * Bindable list of a store's job openings, with a flag that tells whether there are any.
 */
using System.Collections.Generic;
using System.Linq;
using JalbeRa.ViewModels;

namespace Rentatix.Application.ViewModels.Stores
{
    public class AvailableJobsViewModel : BaseViewModel
    {
        private List<AvailableJobViewModel> _availableJobViewModels;

        public AvailableJobsViewModel() : this(null)
        {
        }

        public AvailableJobsViewModel(List<AvailableJobViewModel> availableJobs)
        {
            // A null list, as passed by the parameterless constructor, becomes an empty list.
            _availableJobViewModels = availableJobs ?? new List<AvailableJobViewModel>();
        }

        public List<AvailableJobViewModel> AvailableJobs
        {
            get => _availableJobViewModels;
            set
            {
                if (_availableJobViewModels == value)
                    return;

                _availableJobViewModels = value;
                RaisePropertyChanged<AvailableJobsViewModel>(x => x.AvailableJobs);
                RaisePropertyChanged<AvailableJobsViewModel>(x => x.HasAvailableJobs);
            }
        }

        /// <summary>
        /// Checks for null because the setter accepts it. Adding to the list in place raises
        /// nothing, so bindings see HasAvailableJobs change only when the whole list is replaced.
        /// </summary>
        public bool HasAvailableJobs => _availableJobViewModels != null && _availableJobViewModels.Any();
    }
}
