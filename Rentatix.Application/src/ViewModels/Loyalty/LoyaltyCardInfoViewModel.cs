/*
 * Presents a loyalty card's number, status, type, creation date, holder address and card metadata
 * for binding, on top of a validation base that receives a list of errors at construction. The
 * constructor wraps the address and metadata models into nested view models, substituting empty
 * ones for null, so both are present after construction. The creation date feeds the formatted
 * ActivationDate, so changing the date raises notifications for both properties. ToModel rebuilds
 * a LoyaltyCardInfoModel from the current values and from the nested view models' own ToModel
 * results, leaving out the errors.
 */
using Rentatix.Definitions.Models;
using Rentatix.Definitions.Models.Loyalty;
using System;
using System.Collections.Generic;
using Rentatix.Application.Extensions;

namespace Rentatix.Application.ViewModels.Loyalty
{
    /// <summary>
    /// ViewModel of the loyalty card information for Xamarin
    /// </summary>
    public class LoyaltyCardInfoViewModel : BaseViewModelWithValidation
    {
        private string _cardNumber;
        private string _cardStatusId;
        private LoyaltyCardType _cardTypeId;
        private DateTime _cardCreationDate;
        /// <summary>
        /// Replaced as a whole through Address; edits made inside the current instance raise no
        /// Address notification on this object.
        /// </summary>
        private LoyaltyAddressViewModel _address;
        private LoyaltyCardMetadataViewModel _metadata;

        /// <summary>
        /// The defaults are empty strings, Monobrand, DateTime.MinValue and an empty error list;
        /// the null address and metadata become empty nested view models.
        /// </summary>
        public LoyaltyCardInfoViewModel()
            : this(string.Empty, string.Empty, LoyaltyCardType.Monobrand, DateTime.MinValue, null, null, new List<ErrorModel>()) { }


        /// <summary>
        /// Passes the model's Errors to the base constructor; a null model throws before any field
        /// is set.
        /// </summary>
        public LoyaltyCardInfoViewModel(LoyaltyCardInfoModel model)
            : this(model.CardNumber, model.CardStatusId, model.CardTypeId, model.CardCreationDate, model.Address, model.Metadata, model.Errors) { }

        public LoyaltyCardInfoViewModel(string cardNumber, string cardStatusId, LoyaltyCardType cardTypeId, DateTime cardCreationDate, LoyaltyAddressModel address, LoyaltyCardMetadataModel metadata, List<ErrorModel> errors)
            : base(errors)
        {
            _cardNumber = cardNumber;
            _cardStatusId = cardStatusId;
            _cardTypeId = cardTypeId;
            _cardCreationDate = cardCreationDate;

            // Substituting an empty view model keeps bindings into Address, and the
            // Address.ToModel call in ToModel, from meeting null.
            if (address == null)
                _address = new LoyaltyAddressViewModel();
            else
                _address = new LoyaltyAddressViewModel(address);

            if (metadata == null)
                _metadata = new LoyaltyCardMetadataViewModel();
            else
                _metadata = new LoyaltyCardMetadataViewModel(metadata);
        }


        /// <summary>
        /// Number of the loyalty card
        /// </summary>
        public string CardNumber
        {
            get => _cardNumber;
            set
            {
                if (_cardNumber != value)
                {
                    _cardNumber = value;
                    RaisePropertyChanged(x => x.CardNumber);
                }
            }
        }

        /// <summary>
        /// Status of the loyalty card
        /// </summary>
        public string CardStatusId
        {
            get => _cardStatusId;
            set
            {
                if (_cardStatusId != value)
                {
                    _cardStatusId = value;
                    RaisePropertyChanged(x => x.CardStatusId);
                }
            }
        }

        /// <summary>
        /// Type of the loyalty card
        /// </summary>
        public LoyaltyCardType CardTypeId
        {
            get => _cardTypeId;
            set
            {
                if (_cardTypeId != value)
                {
                    _cardTypeId = value;
                    RaisePropertyChanged(x => x.CardTypeId);
                }
            }
        }

        /// <summary>
        /// Date of creation of the loyalty card
        /// </summary>
        public DateTime CardCreationDate
        {
            get => _cardCreationDate;
            set
            {
                if (_cardCreationDate != value)
                {
                    _cardCreationDate = value;
                    // ActivationDate is computed from this field, so it is notified too; the field
                    // is assigned first, so listeners read the new formatted text.
                    RaisePropertyChanged(x => x.ActivationDate);
                    RaisePropertyChanged(x => x.CardCreationDate);
                }
            }
        }

        /// <summary>
        /// Card Holder address
        /// </summary>
        public LoyaltyAddressViewModel Address
        {
            get => _address;
            set
            {
                if (_address != value)
                {
                    _address = value;
                    RaisePropertyChanged(x => x.Address);
                }
            }
        }

        /// <summary>
        /// Metadata of the loyalty card
        /// </summary>
        public LoyaltyCardMetadataViewModel Metadata
        {
            get => _metadata;
            set
            {
                if (_metadata != value)
                {
                    _metadata = value;
                    RaisePropertyChanged(x => x.Metadata);
                }
            }
        }

        /// <summary>
        /// Card creation date formated
        /// </summary>
        public string ActivationDate => _cardCreationDate.ToDisplayDate();


        /// <summary>
        /// Converts the ViewModel to a model
        /// </summary>
        public LoyaltyCardInfoModel ToModel()
        {
            // Address and Metadata must not be null here, because their ToModel is called; setting
            // either to null through its setter makes this line throw NullReferenceException.
            return new LoyaltyCardInfoModel(CardNumber, CardStatusId, CardTypeId, CardCreationDate, Address.ToModel(), Metadata.ToModel());
        }

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyCardInfoViewModel, object>> e) => RaisePropertyChanged<LoyaltyCardInfoViewModel>(e);
    }
}
