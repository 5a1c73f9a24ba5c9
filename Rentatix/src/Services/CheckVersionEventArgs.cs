/*
 * Carries whoever started a version check back to event subscribers.
 */
using System;

namespace Rentatix.Services
{
    public class CheckVersionEventArgs : EventArgs
    {
        public CheckVersionEventArgs(object caller)
        {
            Caller = caller;
        }

        public object? Caller { get; }
    }
}
