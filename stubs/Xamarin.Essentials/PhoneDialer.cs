// Stand-in for Xamarin.Essentials.PhoneDialer: no dialer opens; the last number is kept so a test
// can read it.
using System;

namespace Xamarin.Essentials
{
    public static class PhoneDialer
    {
        public static string LastNumber { get; private set; }

        public static void Open(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                throw new ArgumentNullException(nameof(number));
            LastNumber = number;
        }
    }
}
