/*
 * Backs a card number entry field: the user types the digits that follow a fixed prefix, possibly
 * with spaces, and a validation chain checks the text whenever it changes. The setter hands a
 * callback to the validation, and that callback refreshes the entered text, the full prefixed
 * number, the feedback message and the two styles. ValidateAsync runs the same rules on demand and
 * then refreshes them all.
 */
using JalbeRa.Validation;
using JalbeRa.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Rentatix.Resources;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltyCardNumberFormViewModel : BaseViewModel, IValidatable
    {
        private readonly Validation<String> _cardNumberValidation;

        private String _cardNumberFormat;

        public LoyaltyCardNumberFormViewModel() : this(string.Empty) { }

        public LoyaltyCardNumberFormViewModel(String cardNumber)
        {
            _cardNumberFormat = cardNumber;
            // Accepted input contains only digits and whitespace, with exactly 15 non-whitespace
            // characters: "12345 67890 12345" passes, while "12345 6789" fails the length rule.
            _cardNumberValidation = ValidationBuilder.Build(() => CardNumberFormat)
            .Require(x => !String.IsNullOrWhiteSpace(x), "Validation_MandatoryField")
            .Require(x => x.All(y => Char.IsDigit(y) || Char.IsWhiteSpace(y)), "Validation_NumericField")
            .Require(x => x.Where(y => !Char.IsWhiteSpace(y)).Count() == 15, "Validation_CartNumberLength");
        }


        public String CardNumberFormat
        {
            get => _cardNumberFormat;
            set
            {
                if (_cardNumberFormat != value)
                {
                    _cardNumberFormat = value;
                    _cardNumberValidation.NotifyValueChanged(OnCardNumberChanged);
                }
            }
        }

        /// <summary>
        /// Removes space characters and prepends six fixed digits, so "12345 67890 12345" becomes a
        /// 21-digit number, and empty input gives just the prefix.
        /// </summary>
        public String CardNumber => "606171" + String.Concat(_cardNumberFormat.Where(x => x != ' '));


        /// <summary>
        /// Raises every property derived from the text or from the validation state, so the message
        /// and styles update together with the number.
        /// </summary>
        void OnCardNumberChanged()
        {
            RaisePropertyChanged(x => x.CardNumberFormat);
            RaisePropertyChanged(x => x.CardNumber);
            RaisePropertyChanged(x => x.CardNumberMessage);
            RaisePropertyChanged(x => x.CardNumberMessageStyle);
            RaisePropertyChanged(x => x.CardNumberEntryStyle);
        }


        public String CardNumberMessage => _cardNumberValidation.FeedbackMessage;

        public Style CardNumberMessageStyle => StaticStyle.GetLabelAsValidationMessageStyle(_cardNumberValidation);

        public Style CardNumberEntryStyle => StaticStyle.GetOutlinedEntryStyle(_cardNumberValidation);

        /// <summary>
        /// Notifications are raised after validating even if the text did not change, so the
        /// message and styles show the new result.
        /// </summary>
        public async Task<Boolean> ValidateAsync(Boolean checkOnly = false, Boolean enableAutovalidation = true)
        {
            Boolean isValid = true;
            isValid &= await _cardNumberValidation.ValidateAsync(checkOnly, enableAutovalidation);
            OnCardNumberChanged();
            return isValid;
        }

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyCardNumberFormViewModel, object>> e) => RaisePropertyChanged<LoyaltyCardNumberFormViewModel>(e);
    }
}
