using System;

namespace Rentatix.Definitions.Exceptions
{
    /// <summary>
    /// The service cannot serve the app; the message is shown to the user.
    /// </summary>
    public class ServiceUnavailableException : Exception
    {
        public ServiceUnavailableException(string message, Exception inner = null) : base(message, inner)
        {
        }
    }
}
