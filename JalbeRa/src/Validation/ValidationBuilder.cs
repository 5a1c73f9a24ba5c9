/*
 * Fluent wrapper that adds rules to a Validation<T>. Each method wraps its arguments in a rule,
 * registers it through AddRule and returns the builder, so calls chain and rules are added in call
 * order. String-only helpers are extension methods that route through Regex, using patterns held
 * as statics on ValidationBuilder.
 */
using System.Text.RegularExpressions;
using JalbeRa.Validation.Rules;
using JalbeRa.Validation.Feedback;
using System;

namespace JalbeRa.Validation
{
    public class ValidationBuilder<T>
    {
        public Validation<T> Validation { get; }

        public ValidationBuilder(Validation<T> validation)
        {
            Validation = validation;
        }

        /// <summary>
        /// Lets a finished chain be assigned straight to a Validation&lt;T&gt; variable without
        /// reading the Validation property.
        /// </summary>
        public static implicit operator Validation<T>(ValidationBuilder<T> builder) => builder.Validation;

        /// <summary>
        /// The parameter order differs from Custom's constructor: message comes before kind here.
        /// </summary>
        public ValidationBuilder<T> Require(Func<T, bool> predicate, string message = null, ValidationFeedbackKind feedbackKind = ValidationFeedbackKind.Error)
        {
            Validation.AddRule(new Custom<T>(predicate, feedbackKind, message));
            return this;
        }
    }

    public static class ValidationBuilderExtensions
    {
        public static ValidationBuilder<string> Regex(this ValidationBuilder<string> builder, ValueOrFactory<System.Text.RegularExpressions.Regex> regex, string message = null, ValidationFeedbackKind kind = ValidationFeedbackKind.Error)
        {
            builder.Validation.AddRule(new Rules.Regex(regex, kind, message));
            return builder;
        }

        /// <summary>
        /// The email and phone helpers pass a stored pattern from ValidationBuilder; message has no
        /// default, so callers must supply one.
        /// </summary>
        public static ValidationBuilder<string> Email(this ValidationBuilder<string> builder, string message, ValidationFeedbackKind kind = ValidationFeedbackKind.Error)
            => builder.Regex(ValidationBuilder.EmailRegex, message, kind);

        public static ValidationBuilder<string> NorthAmericanPhoneNumber(this ValidationBuilder<string> builder, string message, ValidationFeedbackKind kind = ValidationFeedbackKind.Error)
            => builder.Regex(ValidationBuilder.NorthAmericanPhoneNumberRegex, message, kind);
    }
}
