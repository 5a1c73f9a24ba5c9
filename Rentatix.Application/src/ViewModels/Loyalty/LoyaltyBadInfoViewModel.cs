/*
 * Holds two invalid-data flags and an explanatory message for a loyalty member as bindable
 * properties. Each setter raises a change notification only when it receives a different value. A
 * LoyaltyBadInfoModel can be wrapped through the model constructor and rebuilt with ToModel, so
 * data makes a round trip between model and view model.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Application.ViewModels.Loyalty
{
    /// <summary>
    /// ViewModel of the loyalty card bad information for Xamarin
    /// </summary>
    public class LoyaltyBadInfoViewModel : BaseViewModel
    {
        private bool _badEmail;
        private bool _badPostal;
        private string _messageBadInfo;

        /// <summary>
        /// The defaults set both flags to false and the message to an empty string rather than
        /// null.
        /// </summary>
        public LoyaltyBadInfoViewModel() : this(false, false, string.Empty) { }

        public LoyaltyBadInfoViewModel(bool badEmail, bool badPostal, string messageBadInfo)
        {
            _badEmail = badEmail;
            _badPostal = badPostal;
            _messageBadInfo = messageBadInfo;
        }

        /// <summary>
        /// Reads the model's properties directly, so a null model throws NullReferenceException;
        /// LoyaltyMemberInfoViewModel checks for null before calling this.
        /// </summary>
        public LoyaltyBadInfoViewModel(LoyaltyBadInfoModel model)
            : this(model.BadEmail, model.BadPostal, model.MessageBadInfo) { }


        /// <summary>
        /// Email is bad (<c>true = Invalid</c>)
        /// </summary>
        public bool BadEmail
        {
            get => _badEmail;
            set
            {
                if (_badEmail != value)
                {
                    _badEmail = value;
                    RaisePropertyChanged(x => x.BadEmail);
                }
            }
        }

        /// <summary>
        /// Postal is bad (<c>true = Invalid</c>)
        /// </summary>
        public bool BadPostal
        {
            get => _badPostal;
            set
            {
                if (_badPostal != value)
                {
                    _badPostal = value;
                    RaisePropertyChanged(x => x.BadPostal);
                }
            }
        }

        /// <summary>
        /// Bad information message explanation
        /// </summary>
        public string MessageBadInfo
        {
            get => _messageBadInfo;
            set
            {
                // String != compares contents, so assigning an equal string that comes from
                // another source raises no notification.
                if (_messageBadInfo != value)
                {
                    _messageBadInfo = value;
                    RaisePropertyChanged(x => x.MessageBadInfo);
                }
            }
        }


        /// <summary>
        /// Creates a new model from the current values; later edits to this view model do not reach
        /// the returned model.
        /// </summary>
        public LoyaltyBadInfoModel ToModel()
        {
            return new LoyaltyBadInfoModel(BadEmail, BadPostal, MessageBadInfo);
        }

        /// <summary>
        /// Fixes the expression type to this class so the setters' lambdas can name its properties,
        /// then forwards to the base generic method.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyBadInfoViewModel, object>> e) => RaisePropertyChanged<LoyaltyBadInfoViewModel>(e);
    }
}
