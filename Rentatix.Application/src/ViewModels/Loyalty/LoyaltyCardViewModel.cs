/*
 * Presents one loyalty card for binding: its number, status, type, creation date and whether it is
 * the principal card. Each setter raises a change notification only on a real change. Two
 * read-only properties derive display text from the stored values, the date through an extension
 * method and the number through ToDisplayLoyaltyCardNumber, so the setters for those fields also
 * notify the derived property. It is filled from a LoyaltyCardModel and has no conversion back to
 * a model.
 */
using JalbeRa.ViewModels;
using Rentatix.Application.Extensions;
using Rentatix.Definitions.Models.Loyalty;
using System;
using System.Numerics;

namespace Rentatix.Application.ViewModels.Loyalty
{
    /// <summary>
    /// ViewModel of the card for Xamarin
    /// </summary>
    public class LoyaltyCardViewModel : BaseViewModel
    {
        private string _cardNumber;
        private string _cardStatusId;
        private LoyaltyCardType _cardTypeId;
        private DateTime _cardCreationDate;
        private bool _isPrincipalCard;

        /// <summary>
        /// The defaults match those of LoyaltyCardInfoViewModel: empty strings, Monobrand and
        /// DateTime.MinValue, with the principal flag set to false.
        /// </summary>
        public LoyaltyCardViewModel() : this(string.Empty, string.Empty, LoyaltyCardType.Monobrand, DateTime.MinValue, false) { }

        public LoyaltyCardViewModel(string cardNumber, string cardStatusId, LoyaltyCardType cardTypeId, DateTime cardCreationDate, bool isPrincipalCard)
        {
            _cardNumber = cardNumber;
            _cardStatusId = cardStatusId;
            _cardTypeId = cardTypeId;
            _cardCreationDate = cardCreationDate;
            _isPrincipalCard = isPrincipalCard;
        }

        /// <summary>
        /// A null model throws NullReferenceException when its properties are read.
        /// </summary>
        public LoyaltyCardViewModel(LoyaltyCardModel model)
            : this(model.CardNumber, model.CardStatusId, model.CardTypeId, model.CardCreationDate, model.IsPrincipalCard) { }


        /// <summary>
        /// Number of card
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
                    // CardNumberFormated is computed from _cardNumber, so it must be notified here
                    // or bound text would keep the old number.
                    RaisePropertyChanged(x => x.CardNumberFormated);
                }
            }
        }

        /// <summary>
        /// Identifier of the card status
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
        /// Creation date of the card
        /// </summary>
        public DateTime CardCreationDate
        {
            get => _cardCreationDate;
            set
            {
                if (_cardCreationDate != value)
                {
                    _cardCreationDate = value;
                    // ActivationDate is likewise computed from the date field and is notified with
                    // it.
                    RaisePropertyChanged(x => x.ActivationDate);
                    RaisePropertyChanged(x => x.CardCreationDate);
                }
            }
        }

        /// <summary>
        /// Identifies the principal card (<c>true = responsible, can see and modify the details | false = responsible and children, can only view details and points</c>)
        /// </summary>
        public bool IsPrincipalCard
        {
            get => _isPrincipalCard;
            set
            {
                if (_isPrincipalCard != value)
                {
                    _isPrincipalCard = value;
                    RaisePropertyChanged(x => x.IsPrincipalCard);
                }
            }
        }


        /// <summary>
        /// Creation date of the card formated
        /// </summary>
        public string ActivationDate => _cardCreationDate.ToDisplayLoyaltyCardDate();

        /// <summary>
        /// Card number, internal errors are ignored
        /// </summary>
        public string CardNumberFormated => ToDisplayLoyaltyCardNumber(_cardNumber);


        /// <summary>
        /// Text that parses as an integer is reformatted into digit groups filled from the right:
        /// "606171123456789012345" becomes "606171 - 12345 67890 12345", and "123" is padded to
        /// "000000 - 00000 00000 00123". Text that does not parse, such as a number that already
        /// contains inner spaces, an empty string or null, is returned unchanged.
        /// </summary>
        public string ToDisplayLoyaltyCardNumber(string cardNumber)
        {
            if (BigInteger.TryParse(cardNumber, out BigInteger num))
                return string.Format("{0:000000 - 00000 00000 00000}", num);

            return cardNumber;
        }

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyCardViewModel, object>> e) => RaisePropertyChanged<LoyaltyCardViewModel>(e);
    }
}
