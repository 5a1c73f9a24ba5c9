using System;

namespace JalbeRa.Definitions.Exceptions
{
    /// <summary>
    /// HTTP Server error.
    /// </summary>
    public class ServerException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServerException"/> class.
        /// </summary>
        /// <param name="inner">Inner exception.</param>
        /// <param name="message">Optional message.</param>
        public ServerException(Exception inner, string message = null) : base(message, inner)
        {
        }
    }
}
