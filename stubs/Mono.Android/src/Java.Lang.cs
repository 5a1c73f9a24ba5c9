// Stands in for Mono.Android's java.lang framework classes beyond the JNI core: System properties and
// Thread's uncaught-exception handler (its interface and the default one, which no Java thread here calls).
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
    }

    public class Thread : Object
    {
        public interface IUncaughtExceptionHandler
        {
            void UncaughtException(Thread t, Throwable e);
        }

        public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }
    }
}
