/*
 * One check on a value. It receives the owning Validation so it can add or clear its own feedback
 * there, unless checkOnly is set.
 */
using JalbeRa.Validation.Feedback;
using System.Threading.Tasks;

namespace JalbeRa.Validation.Rules
{
    public interface IValidationRule<T>
    {
        string Message { get; }

        ValidationFeedbackKind Kind { get; }

        Task<bool> ValidateAsync(Validation<T> target, T value, bool checkOnly = false);

        void ClearPreviousFeedback(Validation<T> target, T value);
    }
}
