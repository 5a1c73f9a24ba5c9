/*
 * Maps a feedback kind to an element state: Error becomes ElementState.Error, and every other kind
 * falls through to Warning.
 */
using JalbeRa.Definitions.Enums;

namespace JalbeRa.Validation.Feedback
{

    public static class ValidationFeedbackKindExtensions
    {
        public static ElementState ToElementState(this ValidationFeedbackKind validationKind)
            => validationKind switch
                {
                    ValidationFeedbackKind.Error => ElementState.Error,
                    _ => ElementState.Warning,
                };
    }
}
