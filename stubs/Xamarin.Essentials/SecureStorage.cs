// Stand-in for Xamarin.Essentials.SecureStorage: key/value pairs kept in a file in the app data
// folder (one "key value" line each, both Base64), so they outlive the process as on a device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Values are only Base64-encoded in a plain file, whereas on Android Essentials encrypts them
    /// with a key held in the Android KeyStore.
    /// </summary>
    public static class SecureStorage
    {
        static readonly object _lock = new object();

        static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "securestorage.txt");

        public static Task<string> GetAsync(string key)
        {
            lock (_lock)
                return Task.FromResult(Read().TryGetValue(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            lock (_lock)
            {
                var values = Read();
                values[key] = value;
                Write(values);
            }
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            lock (_lock)
            {
                var values = Read();
                if (!values.Remove(key))
                    return false;
                Write(values);
                return true;
            }
        }

        static Dictionary<string, string> Read() =>
            File.Exists(FilePath)
                ? File.ReadAllLines(FilePath).Select(l => l.Split(' ')).ToDictionary(p => Decode(p[0]), p => Decode(p[1]))
                : new Dictionary<string, string>();

        static void Write(Dictionary<string, string> values) =>
            File.WriteAllLines(FilePath, values.Select(p => Encode(p.Key) + " " + Encode(p.Value)));

        static string Encode(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text));

        static string Decode(string text) => Encoding.UTF8.GetString(Convert.FromBase64String(text));
    }
}
