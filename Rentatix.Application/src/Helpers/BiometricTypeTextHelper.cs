/*
 * Picks the text naming the device's biometric sign-in from the platform and the kind of
 * biometrics that the biometric service reports.
 */
using System.Threading.Tasks;
using JalbeRa.Definitions.Enums;
using JalbeRa.Services;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Application.Helpers
{
    public static class BiometricTypeTextHelper
    {
        private static IBiometricService _biometricService => DependencyService.Get<IBiometricService>();

        /// <summary>
        /// The name of the device's biometric kind (face or fingerprint) as the platform calls it.
        /// </summary>
        public static async Task<string> GetAuthenticationTypeText()
        {
            // Any kind other than Face, fingerprint or none alike, takes the touch text.
            var isFace = await _biometricService.GetAuthenticationTypeAsync() == AuthenticationType.Face;

            // Only iOS has its own names; every other platform gets the Android texts.
            if (Device.RuntimePlatform == Device.iOS)
                return isFace ? MELLARIXTextResource.Biometrics_Platform_IOS_Face : MELLARIXTextResource.Biometrics_Platform_IOS_Touch;

            return isFace ? MELLARIXTextResource.Biometrics_Platform_Android_Face : MELLARIXTextResource.Biometrics_Platform_Android_Touch;
        }
    }
}
