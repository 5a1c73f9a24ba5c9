using System;
using System.Linq.Expressions;

namespace JalbeRa.Validation
{
    public static class ValidationBuilder
    {
        public static readonly System.Text.RegularExpressions.Regex EmailRegex =
            new System.Text.RegularExpressions.Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// Ten digits, optionally with a leading 1 and the usual separators: 514-555-1234,
        /// (514) 555 1234, +1 514.555.1234.
        /// </summary>
        public static readonly System.Text.RegularExpressions.Regex NorthAmericanPhoneNumberRegex =
            new System.Text.RegularExpressions.Regex(@"^(\+?1[\s.-]?)?\(?\d{3}\)?[\s.-]?\d{3}[\s.-]?\d{4}$");

        /// <summary>
        /// Starts the rules of the value that property reads, e.g. Build(() => PostalCode).
        /// </summary>
        public static ValidationBuilder<T> Build<T>(Expression<Func<T>> property)
            => new ValidationBuilder<T>(new Validation<T>(property.Compile()));
    }
}
