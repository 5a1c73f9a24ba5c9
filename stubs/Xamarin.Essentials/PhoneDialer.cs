// Stand-in for Xamarin.Essentials.PhoneDialer: no dialer opens.
using System;

namespace Xamarin.Essentials
{
    public static class PhoneDialer
    {
        /// <summary>
        /// This only checks the number, whereas Essentials opens the phone dialer.
        /// </summary>
        public static void Open(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                throw new ArgumentNullException(nameof(number));
        }
    }
}
