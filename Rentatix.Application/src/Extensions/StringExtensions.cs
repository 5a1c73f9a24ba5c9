using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Rentatix.Application.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Cuts a text to maxLength characters, the last three being "...". Analytics values are
        /// limited to 100 characters.
        /// </summary>
        public static string TruncateWithEllipsis(this string value, int maxLength = 100)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= maxLength)
                return value;

            return value.Substring(0, maxLength - 3) + "...";
        }

        /// <summary>
        /// Store hours come as "HHmm" ("0900", "2130", "2400"); a blank value is midnight.
        /// </summary>
        public static TimeSpan ToTimeSpan(this string time)
        {
            if (string.IsNullOrWhiteSpace(time))
                return TimeSpan.Zero;

            var digits = time.Replace(":", string.Empty).PadLeft(4, '0');
            return new TimeSpan(int.Parse(digits.Substring(0, 2)), int.Parse(digits.Substring(2, 2)), 0);
        }

        /// <summary>
        /// Groups the card number by four digits: "6061 7112 3412 3456".
        /// </summary>
        public static string ToFormattedCardNumber(this string cardNumber)
        {
            if (string.IsNullOrEmpty(cardNumber))
                return cardNumber;

            return string.Join(" ", Enumerable.Range(0, (cardNumber.Length + 3) / 4)
                .Select(i => cardNumber.Substring(i * 4, Math.Min(4, cardNumber.Length - i * 4))));
        }

        /// <summary>
        /// A cleaned (digits only) North American phone number has ten digits.
        /// </summary>
        public static bool IsPhoneNumberLengthValid(this string phoneNumber) => phoneNumber?.Length == 10;

        /// <summary>
        /// A Canadian postal code, "H0H 0H0", with or without the middle space or dash.
        /// </summary>
        public static bool IsCanadianPostalCode(this string postalCode) =>
            Regex.IsMatch(postalCode, @"^[ABCEGHJ-NPRSTVXY]\d[ABCEGHJ-NPRSTV-Z][ -]?\d[ABCEGHJ-NPRSTV-Z]\d$", RegexOptions.IgnoreCase);

        /// <summary>
        /// A ZIP code, "12345" or "12345-6789".
        /// </summary>
        public static bool IsUnitedStatesPostalCode(this string postalCode) => Regex.IsMatch(postalCode, @"^\d{5}(-\d{4})?$");

        /// <summary>
        /// An address or city line holds letters (accented too), digits, spaces and the usual
        /// punctuation; an empty line is left to the mandatory rules.
        /// </summary>
        public static bool IsValidCityAddress(this string value) => string.IsNullOrEmpty(value) || Regex.IsMatch(value, @"^[\p{L}\d\s'.,#/&-]+$");
    }
}
