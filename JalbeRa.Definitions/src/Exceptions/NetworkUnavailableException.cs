using System;

namespace JalbeRa.Definitions.Exceptions
{
    /// <summary>
    /// The network is unavailable.
    /// </summary>
    public class NetworkUnavailableException : Exception
    {
        /// <summary>
        /// Indicate that a retry on the error is possible.
        /// </summary>
        public bool RequestRetry { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkUnavailableException"/> class.
        /// </summary>
        /// <param name="requestRetry">Indicates that the whole action can be retried.</param>
        public NetworkUnavailableException(bool requestRetry = false) : base("Network unavailable")
        {
            // Defaults to false, so callers must opt in to mark the action as retryable.
            RequestRetry = requestRetry;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkUnavailableException"/> class.
        /// </summary>
        /// <param name="inner">Inner exception.</param>
        /// <param name="requestRetry">Indicates that the whole action can be retried.</param>
        public NetworkUnavailableException(Exception inner, bool requestRetry = false) : base("Network unavailable", inner)
        {
            // Same flag rule as the other constructor; the inner exception is kept as
            // InnerException.
            RequestRetry = requestRetry;
        }
    }
}
