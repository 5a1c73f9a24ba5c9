/*
 * Keeps a postal code and validates it with three rules, each reported as a message. The code must
 * not be blank, must pass the IsCanadianPostalCode extension and must be at most 10 characters
 * long. Setting PostalCode notifies the validation with OnPostalCodeChanged, and ValidateAsync
 * runs the rules and then refreshes the code and its message.
 */
using JalbeRa.Validation;
using Rentatix.Application.Extensions;
using System.Threading.Tasks;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltyPostalCodeViewModel : JalbeRa.ViewModels.BaseViewModel, IValidatable
    {
        #region Variables

        private string _postalCode;

        private readonly Validation<string> _postalCodeValidation;

        #endregion Variables

        #region Constructors

        public LoyaltyPostalCodeViewModel()
            : this(string.Empty)
        {
        }

        public LoyaltyPostalCodeViewModel(string postalCode)
        {
            // The value is upper-cased only here; the setter stores whatever is assigned. A null
            // argument throws on ToUpperInvariant.
            _postalCode = postalCode.ToUpperInvariant();

            // The format rule passes null through (?? true), leaving null to the mandatory rule.
            // On the length rule, null?.Length <= 10 compares null to 10, which is false, so null
            // fails it too. For example, "A1B 2C3" has 7 characters and passes the length rule.
            _postalCodeValidation = ValidationBuilder.Build(() => PostalCode)
                .Require(x => !string.IsNullOrWhiteSpace(x), "Validation_MandatoryField", feedbackKind: JalbeRa.Validation.Feedback.ValidationFeedbackKind.Message)
                .Require(x => x?.IsCanadianPostalCode() ?? true, "Validation_PostalCode", feedbackKind: JalbeRa.Validation.Feedback.ValidationFeedbackKind.Message)
                .Require(x => x?.Length <= 10, "Validation_PostalCodeTooLong", feedbackKind: JalbeRa.Validation.Feedback.ValidationFeedbackKind.Message);
        }

        #endregion Constructors

        #region Properties

        public string PostalCode
        {
            get => _postalCode;
            set
            {
                if (_postalCode != value)
                {
                    _postalCode = value;
                    _postalCodeValidation.NotifyValueChanged(OnPostalCodeChanged);
                }
            }
        }

        public string PostalCodeMessage => _postalCodeValidation.FeedbackMessage;

        /// <summary>
        /// A fixed mask exposed for the entry field; the validation rules do not read it.
        /// </summary>
        public string PostalCodeEntryMask => "XXX XXX";

        private void OnPostalCodeChanged()
        {
            RaisePropertyChanged(x => x.PostalCode);
            RaisePropertyChanged(x => x.PostalCodeMessage);
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The two flags are passed to the validation unchanged. OnPostalCodeChanged then runs so
        /// the bound code and its message are re-read even when the code did not change.
        /// </summary>
        public async Task<bool> ValidateAsync(bool checkOnly = false, bool enableAutovalidation = true)
        {
            var isValid = true;

            isValid &= await _postalCodeValidation.ValidateAsync(checkOnly, enableAutovalidation);

            OnPostalCodeChanged();

            return isValid;
        }

        #endregion Methods

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyPostalCodeViewModel, object>> e) => RaisePropertyChanged<LoyaltyPostalCodeViewModel>(e);
    }
}
