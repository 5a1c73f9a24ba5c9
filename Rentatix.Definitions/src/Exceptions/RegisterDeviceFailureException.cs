using System;

namespace Rentatix.Definitions.Exceptions
{
    /// <summary>
    /// The biometric service refused to register the device; Error holds the body it answered.
    /// </summary>
    public class RegisterDeviceFailureException : Exception
    {
        public RegisterDeviceFailureException(object error) : base("The device could not be registered.")
        {
            Error = error;
        }

        public object Error { get; }
    }
}
