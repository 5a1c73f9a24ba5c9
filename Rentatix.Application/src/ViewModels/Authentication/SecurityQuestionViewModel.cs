/*
 * Holds one security-question answer and checks that it is not blank. It exposes the error
 * message, an opacity and two styles for a view to bind to. Setting Answer passes OnAnswerChanged
 * to the validation's NotifyValueChanged. ValidateAsync runs the same check on demand and then
 * re-raises all five bound properties itself, so error text and styles refresh after every
 * explicit validation.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Definitions.Enums;
using JalbeRa.Validation;
using JalbeRa.Validation.Feedback;
using JalbeRa.ViewModels;
using Rentatix.Resources;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Authentication
{
    public class SecurityQuestionViewModel : BaseViewModel, IValidatable
    {
        private string _answer;
        private readonly Validation<string> _answerValidation;

        public SecurityQuestionViewModel() : this(string.Empty)
        {
        }

        public SecurityQuestionViewModel(string answer)
        {
            _answer = answer;
            // The rule fails for null, empty or whitespace-only answers and reports its feedback
            // visually. The message key is passed as it stands.
            _answerValidation = ValidationBuilder.Build(() => Answer)
                .Require(x => !string.IsNullOrWhiteSpace(x), "HealthRecordsInvitationView_AnswerError", ValidationFeedbackKind.Visual);
        }

        public string Answer
        {
            get => _answer;
            set
            {
                _answer = value;
                _answerValidation.NotifyValueChanged(OnAnswerChanged);
            }
        }

        private void OnAnswerChanged()
        {
            RaisePropertyChanged(nameof(Answer));
            RaisePropertyChanged(nameof(AnswerError));
            RaisePropertyChanged(nameof(AnswerErrorOpacity));
            RaisePropertyChanged(nameof(AnswerEntryStyle));
            RaisePropertyChanged(nameof(AnswerMessageStyle));
        }

        public Style AnswerEntryStyle => StaticStyle.GetOutlinedEntryStyle(_answerValidation);

        public string AnswerError => _answerValidation.FeedbackMessage;
        /// <summary>
        /// Returned as an int so it can feed a view's opacity: 0 hides the message while there are
        /// no errors, and 1 shows it.
        /// </summary>
        public int AnswerErrorOpacity => !_answerValidation.HasErrors ? 0 : 1;
        public Style AnswerMessageStyle => StaticStyle.GetLabelAsValidationMessageStyle(_answerValidation);

        public async Task<bool> ValidateAsync(bool checkOnly = false, bool enableAutovalidation = true)
        {
            var isValid = true;
            // Only one validation is combined here, so the result equals that validation's own
            // result.
            isValid &= await _answerValidation.ValidateAsync(checkOnly, enableAutovalidation);
            // Raised even when checkOnly is true, so bound error text and styles always reflect
            // the latest validation state.
            OnAnswerChanged();
            return isValid;
        }
    }
}
