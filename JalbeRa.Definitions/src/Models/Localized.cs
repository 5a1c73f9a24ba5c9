/*
 * Dictionary of values keyed by culture name, whose indexers never fail on a missing key.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace JalbeRa.Definitions.Models
{
    public class Localized<T> : Dictionary<string, T>
    {
        public new T this[string key]
        {
            get
            {
                // A missing key returns the first stored value instead of throwing; an empty
                // dictionary makes First throw InvalidOperationException.
                return TryGetValue(key, out var value)
                    ? value
                    : Values.First();
            }

            set { base[key] = value; }
        }

        /// <summary>
        /// Keys are CultureInfo.ToString() names, so an en-US culture reads and writes the "en-US"
        /// entry.
        /// </summary>
        public T this[CultureInfo key]
        {
            get
            {
                return TryGetValue(key.ToString(), out var value)
                    ? value
                    : Values.First();
            }
            set { base[key.ToString()] = value; }
        }
    }
}
