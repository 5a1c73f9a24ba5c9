// Stands in for Mono.Android's Android.Runtime.AndroidEnvironment / RaiseThrowableEventArgs /
// ResourceIdManager: the runtime's unhandled-exception hook and the resource id fix-up the generated
// Resource class calls.
using System;

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception) => Exception = exception;

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        /// <summary>Raised for an exception that escapes a main-thread message; Handled keeps the app alive.</summary>
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        internal static bool RaiseUnhandled(Exception e)
        {
            var handler = UnhandledExceptionRaiser;
            if (handler == null) return false;
            var args = new RaiseThrowableEventArgs(e);
            handler(null, args);
            return args.Handled;
        }
    }

    public static class ResourceIdManager
    {
        /// <summary>The stand-in has no library resources whose ids need updating.</summary>
        public static void UpdateIdValues() { }
    }
}
