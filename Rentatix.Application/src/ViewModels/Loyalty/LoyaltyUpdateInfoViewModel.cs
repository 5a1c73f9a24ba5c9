/*
 * Wraps a loyalty update result for binding: the parameterless and model constructors both pass
 * into the flag-and-errors constructor, and IsUpdated raises a change notification only when its
 * value actually changes.
 */
using Rentatix.Definitions.Models;
using Rentatix.Definitions.Models.Loyalty;
using System.Collections.Generic;

namespace Rentatix.Application.ViewModels.Loyalty
{
    /// <summary>
    /// Result of a loyalty update: a success flag plus the errors handed to the validation base.
    /// </summary>
    public class LoyaltyUpdateInfoViewModel : BaseViewModelWithValidation
    {
        #region Variables

        private bool _isUpdated;

        #endregion Variables

        #region Constructors

        /// <summary>
        /// Starts as not updated, with an empty error list rather than null.
        /// </summary>
        public LoyaltyUpdateInfoViewModel()
            : this(false, new List<ErrorModel>())
        {
        }

        /// <summary>
        /// model must be non-null because its members are read directly; its Errors list goes to
        /// the base unchanged.
        /// </summary>
        public LoyaltyUpdateInfoViewModel(LoyaltyUpdateInfoModel model)
            : this(model.IsUpdated, model.Errors)
        {
        }

        public LoyaltyUpdateInfoViewModel(bool isUpdated, List<ErrorModel> errors)
            : base(errors)
        {
            _isUpdated = isUpdated;
        }

        #endregion Constructors

        #region Properties

        public bool IsUpdated
        {
            get => _isUpdated;
            set
            {
                // The guard keeps a repeated assignment, such as setting false when already false,
                // from raising a notification.
                if (_isUpdated != value)
                {
                    _isUpdated = value;
                    RaisePropertyChanged(x => x.IsUpdated);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Only the flag goes into the model; errors are not carried over.
        /// </summary>
        public LoyaltyUpdateInfoModel ToModel() => new LoyaltyUpdateInfoModel(_isUpdated);

        #endregion Methods

        /// <summary>
        /// Lets the setter name its property with a typed lambda, forwarded to the base generic
        /// helper.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyUpdateInfoViewModel, object>> e) => RaisePropertyChanged<LoyaltyUpdateInfoViewModel>(e);
    }
}
