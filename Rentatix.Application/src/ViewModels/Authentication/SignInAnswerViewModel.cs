/*
 * Holds one success flag, set at construction and exposed as a bindable property whose setter
 * raises a change notification.
 */
using JalbeRa.ViewModels;

namespace Rentatix.Application.ViewModels.Authentication
{
    /// <summary>
    /// Result of a sign-in attempt.
    /// </summary>
    public class SignInAnswerViewModel : BaseViewModel
    {
        #region Constructors
        /// <summary>
        /// The constructor writes the field directly, so no change notification is raised for the
        /// initial value.
        /// </summary>
        public SignInAnswerViewModel(bool isSuccess)
        {
            _isSuccess = isSuccess;
        }
        #endregion

        #region Private Members
        private bool _isSuccess;
        #endregion

        #region Public Properties
        public bool IsSuccess
        {
            get => _isSuccess;
            set
            {
                // Notifies even when the value is unchanged.
                _isSuccess = value;
                RaisePropertyChanged(x => x.IsSuccess);
            }
        }
        #endregion

        /// <summary>
        /// Forwards to the generic RaisePropertyChanged with this type fixed, so lambdas such as x
        /// =&gt; x.IsSuccess are typed against this class.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<SignInAnswerViewModel, object>> e) => RaisePropertyChanged<SignInAnswerViewModel>(e);
    }
}
