// Stands in for Mono.Android's java.lang framework classes beyond the JNI core: System properties and
// Thread's default uncaught-exception handler.
using System.Collections.Generic;

namespace Java.Lang
{
    public static class JavaSystem
    {
        static readonly Dictionary<string, string> Properties = new Dictionary<string, string>();

        public static string GetProperty(string name)
        {
            lock (Properties) return Properties.TryGetValue(name, out var value) ? value : null;
        }

        public static string SetProperty(string name, string value)
        {
            lock (Properties)
            {
                Properties.TryGetValue(name, out var old);
                if (value == null) Properties.Remove(name); else Properties[name] = value;
                return old;
            }
        }
    }

    public class Thread : Object
    {
        public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }

        public interface IUncaughtExceptionHandler
        {
            void UncaughtException(Thread t, Throwable e);
        }
    }
}
