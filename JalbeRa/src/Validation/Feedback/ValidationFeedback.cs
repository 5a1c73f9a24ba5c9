/*
 * Immutable record of one failed rule check: the rule that produced it, its kind and its message,
 * all set once in the constructor and read-only afterwards.
 */
using JalbeRa.Validation.Rules;

namespace JalbeRa.Validation.Feedback
{
    public class ValidationFeedback<T> : IValidationFeedback<T>
    {
        public ValidationFeedbackKind Kind { get; }
        public IValidationRule<T> Rule { get; }
        public string Message { get; }

        public ValidationFeedback(IValidationRule<T> rule, ValidationFeedbackKind kind, string message)
        {
            Rule = rule;
            Kind = kind;
            Message = message;
        }
    }
}
