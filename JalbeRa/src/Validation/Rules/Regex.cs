/*
 * A string rule that passes when the value matches a regular expression supplied either directly
 * or as a factory.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using JalbeRa.Validation.Feedback;

namespace JalbeRa.Validation.Rules
{
    public class Regex : ValidationRule<string>
    {
        private readonly ValueOrFactory<System.Text.RegularExpressions.Regex> _regex;

        public Regex(ValueOrFactory<System.Text.RegularExpressions.Regex> regex, ValidationFeedbackKind kind = ValidationFeedbackKind.Error, string message = null)
            : base(kind, message)
            => _regex = regex;

        /// <summary>
        /// A null string always fails without touching the pattern; the regex is read through
        /// ValueOrFactory on every check, so a supplied factory runs each time.
        /// </summary>
        protected sealed override Task<bool> IsValidAsync(string value) => Task.FromResult(value != null && _regex.Value.IsMatch(value));
    }
}
