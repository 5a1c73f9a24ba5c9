/*
 * Copies event key/value pairs into an Android Bundle, choosing a typed Put call for each value by
 * matching its boxed runtime type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.OS;

namespace JalbeRa.Droid.Helpers
{
    /// <summary>
    /// Turns event parameters into a Bundle: numbers and booleans keep their type, anything else is
    /// put as its invariant text; null values are left out.
    /// </summary>
    public static class BundleBuilder
    {
        public static Bundle From(IEnumerable<KeyValuePair<string, object>> values)
        {
            var bundle = new Bundle();

            // A null sequence yields an empty bundle, never null.
            if (values == null)
                return bundle;

            foreach (var pair in values)
            {
                // Matches exact boxed types only: a short, byte or decimal is not an int or a
                // double, so it drops to the string case.
                switch (pair.Value)
                {
                    // A null for a key that was already put earlier leaves that earlier entry in
                    // place.
                    case null:
                        break;
                    case int intValue:
                        bundle.PutInt(pair.Key, intValue);
                        break;
                    case long longValue:
                        bundle.PutLong(pair.Key, longValue);
                        break;
                    case double doubleValue:
                        bundle.PutDouble(pair.Key, doubleValue);
                        break;
                    case float floatValue:
                        bundle.PutFloat(pair.Key, floatValue);
                        break;
                    case bool boolValue:
                        bundle.PutBoolean(pair.Key, boolValue);
                        break;
                    default:
                        // The invariant culture keeps separators fixed, so 1.5m becomes "1.5"
                        // whatever the device culture; a repeated key replaces the earlier entry.
                        bundle.PutString(pair.Key, Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
                        break;
                }
            }

            return bundle;
        }
    }
}
