using System;

namespace JalbeRa.Definitions.Exceptions
{
    /// <summary>
    /// HTTP Bad Request error.
    /// </summary>
    public class BadRequestException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BadRequestException"/> class.
        /// </summary>
        /// <param name="inner">Inner exception.</param>
        /// <param name="message">Optional message.</param>
        public BadRequestException(Exception inner, string message = null) : base(message, inner)
        {
        }
    }
}
