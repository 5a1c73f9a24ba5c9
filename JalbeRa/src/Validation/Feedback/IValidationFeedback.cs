/*
 * One result a validation rule records: its kind, the rule that produced it and the message to
 * show.
 */
using JalbeRa.Validation.Rules;

namespace JalbeRa.Validation.Feedback
{
    public interface IValidationFeedback<T>
    {
        ValidationFeedbackKind Kind { get; }

        IValidationRule<T> Rule { get; }

        string Message { get; }
    }
}
