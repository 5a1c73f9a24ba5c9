using System.Linq;

namespace Rentatix.Application.Helpers
{
    public static class PhoneNumberHelper
    {
        /// <summary>
        /// Keeps only the digits of a typed phone number; null gives an empty string.
        /// </summary>
        public static string CleanPhoneNumber(string phoneNumber) => new string((phoneNumber ?? string.Empty).Where(char.IsDigit).ToArray());
    }
}
