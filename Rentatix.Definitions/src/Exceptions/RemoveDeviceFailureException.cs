using System;

namespace Rentatix.Definitions.Exceptions
{
    /// <summary>
    /// The biometric service refused to remove the device; Error holds the body it answered.
    /// </summary>
    public class RemoveDeviceFailureException : Exception
    {
        public RemoveDeviceFailureException(object error) : base("The device could not be removed.")
        {
            Error = error;
        }

        public object Error { get; }
    }
}
