using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Loyalty;
using System.Collections.Generic;

namespace Rentatix.Application.ViewModels.Loyalty
{
    /// <summary>
    /// ViewModel of the metadata of loyalty card for Xamarin
    /// </summary>
    public class LoyaltyCardMetadataViewModel : BaseViewModel
    {
        private string _state;
        private bool _isInvalid;
        private bool _askConsent;
        private bool _askRegistrationBanner;
        private List<string> _messages;
        private LoyaltyLinkViewModel _nextStep;
        private List<LoyaltyLinkViewModel> _links;

        /// <summary>
        /// The empty next-step model gives NextStep a view model instead of null, and the empty
        /// lists keep Messages and Links non-null.
        /// </summary>
        public LoyaltyCardMetadataViewModel() : this(string.Empty, false, false, false, new List<string>(), new LoyaltyLinkModel(), new List<LoyaltyLinkModel>()) { }

        /// <summary>
        /// Passes the model's lists through to the main constructor, where Messages keeps the same
        /// list instance as the model.
        /// </summary>
        public LoyaltyCardMetadataViewModel(LoyaltyCardMetadataModel model)
            : this(model.State, model.IsInvalid, model.AskConsent, model.AskRegistrationBanner, model.Messages, model.NextStep, model.Links) { }

        public LoyaltyCardMetadataViewModel(string state, bool isInvalid, bool askConsent, bool askRegistrationBanner, List<string> messages, LoyaltyLinkModel nextStep, List<LoyaltyLinkModel> links)
        {
            _state = state;
            _isInvalid = isInvalid;
            _askConsent = askConsent;
            _askRegistrationBanner = askRegistrationBanner;
            _messages = messages;
            // A missing next step becomes an empty link view model, so NextStep.ToModel() in
            // ToModel needs no null check.
            if (nextStep == null)
                _nextStep = new LoyaltyLinkViewModel();
            else
                _nextStep = new LoyaltyLinkViewModel(nextStep);

            // A null list of links stays null here, and ToModel passes it back as null.
            _links = links?.ConvertAll(x => new LoyaltyLinkViewModel(x));
        }


        /// <summary>
        /// State name
        /// </summary>
        public string State
        {
            get => _state;
            set
            {
                if (_state != value)
                {
                    _state = value;
                    RaisePropertyChanged(x => x.State);
                }
            }
        }

        /// <summary>
        /// Card is invalid (<c>true = Invalid</c>)
        /// </summary>
        public bool IsInvalid
        {
            get => _isInvalid;
            set
            {
                if (_isInvalid != value)
                {
                    _isInvalid = value;
                    RaisePropertyChanged(x => x.IsInvalid);
                }
            }
        }

        /// <summary>
        /// Ask for the holder's consent to acctept Privacy Policy if needed (<c>true = Ask for the consent</c>)
        /// </summary>
        public bool AskConsent
        {
            get => _askConsent;
            set
            {
                if (_askConsent != value)
                {
                    _askConsent = value;
                    RaisePropertyChanged(x => x.AskConsent);
                }
            }
        }

        /// <summary>
        /// Advise the holder to fill in the information about loyalty card (<c>true = Ask for fill the information</c>)
        /// </summary>
        public bool AskRegistrationBanner
        {
            get => _askRegistrationBanner;
            set
            {
                if (_askRegistrationBanner != value)
                {
                    _askRegistrationBanner = value;
                    RaisePropertyChanged(x => x.AskRegistrationBanner);
                }
            }
        }

        /// <summary>
        /// Set of messages to explain updates state of the card
        /// </summary>
        public List<string> Messages
        {
            get => _messages;
            set
            {
                // Compares list references only; adding to or removing from the current list
                // raises nothing, only assigning a new list does.
                if (_messages != value)
                {
                    _messages = value;
                    RaisePropertyChanged(x => x.Messages);
                }
            }
        }

        /// <summary>
        /// Next step to Card Holder (<c>Link Name</c>)
        /// </summary>
        public LoyaltyLinkViewModel NextStep
        {
            get => _nextStep;
            set
            {
                if (_nextStep != value)
                {
                    _nextStep = value;
                    RaisePropertyChanged(x => x.NextStep);
                }
            }
        }

        /// <summary>
        /// Links of card API
        /// </summary>
        public List<LoyaltyLinkViewModel> Links
        {
            get => _links;
            set
            {
                if (_links != value)
                {
                    _links = value;
                    RaisePropertyChanged(x => x.Links);
                }
            }
        }


        /// <summary>
        /// Each link is converted to a new model, while Messages goes out as the same list instance
        /// this object holds.
        /// </summary>
        public LoyaltyCardMetadataModel ToModel()
        {
            return new LoyaltyCardMetadataModel(State, IsInvalid, AskConsent, AskRegistrationBanner, Messages, NextStep.ToModel(), Links?.ConvertAll(x => x.ToModel()));
        }

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyCardMetadataViewModel, object>> e) => RaisePropertyChanged<LoyaltyCardMetadataViewModel>(e);
    }
}
