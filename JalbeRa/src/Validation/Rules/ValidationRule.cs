/*
 * Base for validation rules: subclasses supply only IsValidAsync, and ValidateAsync turns its
 * answer into feedback on a Validation target. Feedback entries carry the rule instance, so
 * RemoveFeedback(this) can remove this rule's earlier entry.
 */
using System.Threading.Tasks;
using JalbeRa.Validation.Feedback;

namespace JalbeRa.Validation.Rules
{
    public abstract class ValidationRule<T> : IValidationRule<T>
    {
        protected abstract Task<bool> IsValidAsync(T value);

        public string Message { get; }

        public ValidationFeedbackKind Kind { get; }

        public ValidationRule(ValidationFeedbackKind kind = ValidationFeedbackKind.Error, string message = "")
        {
            Kind = kind;
            Message = message;
        }

        /// <summary>
        /// Feedback from this rule is cleared before the check, so a value that is now valid leaves
        /// none behind. With checkOnly true the target is never touched and only the result is
        /// returned.
        /// </summary>
        public async Task<bool> ValidateAsync(Validation<T> target, T value, bool checkOnly = false)
        {
            var valid = true;
            if (!checkOnly)
            {
                ClearPreviousFeedback(target, value);
            }

            if (!await IsValidAsync(value))
            {
                valid = false;
                if (!checkOnly)
                {
                    AddFeedback(target, value);
                }
            }

            return valid;
        }

        /// <summary>
        /// Both hooks are virtual, so a subclass can change how its feedback is added or removed.
        /// </summary>
        protected virtual void AddFeedback(Validation<T> target, T value)
        {
            target.AddFeedback(new ValidationFeedback<T>(this, Kind, Message));
        }

        public virtual void ClearPreviousFeedback(Validation<T> target, T value)
        {
            target.RemoveFeedback(this);
        }
    }
}
