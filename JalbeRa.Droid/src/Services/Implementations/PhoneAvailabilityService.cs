/*
 * Reports whether the device can dial phone numbers by checking if any activity resolves a dial
 * intent for a probe number, caching the answer after the first check.
 */
using JalbeRa.Services;
using Plugin.CurrentActivity;
using System.Threading.Tasks;
using Xamarin.Forms;
using Android.Content;
using Android.Net;

namespace JalbeRa.Droid.Services.Implementations
{
    public class PhoneAvailabilityService : IPhoneAvailabilityService
    {
        /// <summary>
        /// Null until the first check; after that it holds the cached answer for as long as this
        /// instance lives.
        /// </summary>
        bool? _isDeviceSupported;

        /// <summary>
        /// Only used to build an intent for resolution; the dial intent is never started.
        /// </summary>
        const string _probePhoneNumber = "00000000000";

        protected static IExceptionHandlingService _exceptionHandler => DependencyService.Get<IExceptionHandlingService>();

        public Task<bool> IsDeviceSupportedAsync()
        {
            if (!_isDeviceSupported.HasValue)
            {
                _exceptionHandler.Handle(() =>
                {
                    var intent = CreateDialIntent(_probePhoneNumber);
                    _isDeviceSupported = IsIntentSupported(intent);
                });
                // If the probe assigned no value, the field is still null here; this turns it into
                // false, which is then cached like a real answer.
                _isDeviceSupported ??= false;
            }


            return Task.FromResult(_isDeviceSupported.Value);
        }

        private bool IsIntentSupported(Intent intent)
        {
            // ResolveActivity returns null when no installed activity handles the dial intent.
            return intent.ResolveActivity(CrossCurrentActivity.Current.AppContext.PackageManager) != null;
        }


        private Intent CreateDialIntent(string number)
        {
            var uri = Uri.Parse("tel:" + number);
            return new Intent(Intent.ActionDial, uri);
        }
    }
}
