using System;

namespace JalbeRa.Definitions.Exceptions
{
    /// <summary>
    /// The session has expired and needs to be reestablished.
    /// </summary>
    public class SessionExpiredException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SessionExpiredException"/> class.
        /// </summary>
        /// <param name="inner">Inner exception.</param>
        /// <param name="message">Optional message.</param>
        public SessionExpiredException(Exception inner, string message = null) : base(message, inner)
        {
        }
    }
}
