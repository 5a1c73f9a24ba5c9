/*
 * Keeps a birth year as entered text and validates it. The text is blank when the year is -1,
 * which stands for no year. A parsed BirthYear is derived from the text on every read. Setting the
 * text notifies the validation, which is handed OnBirthYearChanged to refresh the year, message
 * and style bindings. ToModel sends the parsed year, or -1 when the text is empty or not a number.
 */
using JalbeRa.Validation;
using Rentatix.Definitions.Models.Loyalty;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltyPersonalInfoViewModel : JalbeRa.ViewModels.BaseViewModel, IValidatable
    {
        #region Variables

        private string _birthYearText;

        private readonly Validation<(string text, int value)> _birthYearValidation;

        #endregion Variables

        #region Constructors

        public LoyaltyPersonalInfoViewModel(int birthYear)
        {
            // -1 is the "no year" value that both the parameterless constructor and the BirthYear
            // getter use. For example, 1985 becomes "1985" and -1 becomes empty text.
            _birthYearText = (birthYear == -1) ? string.Empty : birthYear.ToString();

            // The lambda reads the current BirthYearText and BirthYear each time validation runs,
            // not at construction. Empty text fails the mandatory rule. "1899" fails the lower
            // bound. The year after the current one fails the upper bound, which follows
            // DateTime.Now and so moves each new year.
            _birthYearValidation = ValidationBuilder.Build<(string text, int value)>(() => ValueTuple.Create(BirthYearText, BirthYear))
                .Require(x => !string.IsNullOrWhiteSpace(x.text), "Validation_MandatoryField")
                .Require(x => x.value >= 1900, "Validation_Invalid")
                .Require(x => x.value <= DateTime.Now.Year, "Validation_Invalid");
        }

        public LoyaltyPersonalInfoViewModel()
            : this(-1)
        {
        }

        public LoyaltyPersonalInfoViewModel(LoyaltyPersonalInfoModel model)
            : this(model.BirthYear)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Empty text maps back to -1; any other text goes through int.TryParse, so non-numeric input
        /// such as "19a0" also maps to -1 and fails validation as invalid.
        /// </summary>
        public int BirthYear => BirthYearText != string.Empty && int.TryParse(BirthYearText, out var year) ? year : -1;

        public string BirthYearText
        {
            get => _birthYearText;
            set
            {
                if (_birthYearText != value)
                {
                    _birthYearText = value;
                    // Hands OnBirthYearChanged to the validation instead of raising the notices
                    // here, so the derived message and styles are refreshed through the
                    // validation.
                    _birthYearValidation.NotifyValueChanged(OnBirthYearChanged);
                }
            }
        }

        /// <summary>
        /// BirthYear is raised as well because it is computed from the text. The message and the
        /// two styles read the validation state, so they must be re-read after each change.
        /// </summary>
        private void OnBirthYearChanged()
        {
            RaisePropertyChanged(x => x.BirthYear);
            RaisePropertyChanged(x => x.BirthYearText);
            RaisePropertyChanged(x => x.BirthYearMessage);
            RaisePropertyChanged(x => x.BirthYearMessageStyle);
            RaisePropertyChanged(x => x.BirthYearEntryStyle);
        }

        public string BirthYearMessage => _birthYearValidation.FeedbackMessage;

        /// <summary>
        /// Both styles are chosen by StaticStyle from the current validation state, so they change
        /// together with BirthYearMessage.
        /// </summary>
        public Style BirthYearMessageStyle => Rentatix.Resources.StaticStyle.GetLabelAsValidationMessageStyle(_birthYearValidation);

        public Style BirthYearEntryStyle => Rentatix.Resources.StaticStyle.GetOutlinedEntryStyle(_birthYearValidation);

        #endregion Properties

        #region Methods

        /// <summary>
        /// The two flags are passed to the validation unchanged. OnBirthYearChanged runs afterwards
        /// so the message and styles update even when the text itself did not change.
        /// </summary>
        public async Task<bool> ValidateAsync(bool checkOnly = false, bool enableAutovalidation = true)
        {
            var isValid = true;

            isValid &= await _birthYearValidation.ValidateAsync(checkOnly, enableAutovalidation);

            OnBirthYearChanged();

            return isValid;
        }

        public LoyaltyPersonalInfoModel ToModel() => new LoyaltyPersonalInfoModel(BirthYear);

        /// <summary>
        /// Copies through the BirthYearText setter so the validation and the notices fire.
        /// BirthYear is read-only and cannot be copied directly.
        /// </summary>
        public void SetPersonalInfo(LoyaltyPersonalInfoViewModel personalInfo)
        {
            BirthYearText = personalInfo.BirthYearText;
        }

        #endregion Methods

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyPersonalInfoViewModel, object>> e) => RaisePropertyChanged<LoyaltyPersonalInfoViewModel>(e);
    }
}
