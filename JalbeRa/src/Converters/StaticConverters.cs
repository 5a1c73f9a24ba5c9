/*
 * Holds shared value converter instances for bindings. FalsyConverter turns a bound value into
 * true or false by checking its type in a fixed order, and it converts in one direction only.
 */
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace JalbeRa.Converters
{
    public static class StaticConverters
    {
        /// <summary>
        /// True for null, false, zero, an empty string or an empty collection.
        /// </summary>
        public static IValueConverter Falsy { get; } = new FalsyConverter();

        private class FalsyConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                switch (value)
                {
                    case null:
                        return true;
                    case bool b:
                        return !b;
                    case string s:
                        return s.Length == 0;
                    // Strings are matched first, so they are judged by length. Any other
                    // non-generic ICollection, such as an array or a List, is judged by its Count.
                    case ICollection c:
                        return c.Count == 0;
                    // Only primitive types reach this case, so a decimal zero falls to default and
                    // gives false. Numbers are widened to double before the test, so 0, 0L and
                    // 0.0f all give true.
                    case IConvertible n when value.GetType().IsPrimitive:
                        return n.ToDouble(CultureInfo.InvariantCulture) == 0;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// The converter works one way only: binding back from target to source throws.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
                => throw new NotSupportedException();
        }
    }
}
