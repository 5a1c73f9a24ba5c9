/*
 * Debug page that lets a tester trigger a biometric prompt and see the result in an alert. A
 * button click runs inside HandleExceptionAsync and UseLockAsync, then
 * RunIfFingerprintAvailableAsync checks availability before the prompt is built and shown through
 * IBiometricService.
 */
using JalbeRa.Services;
using JalbeRa.Definitions.Enums;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using System.Threading.Tasks;
using JalbeRa.Definitions.Models;

namespace Rentatix.Pages.DebugPages.FeaturePages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BiometricPage
    {
		/// <summary>
		/// Because this is expression-bodied, DependencyService is queried on every access rather
		/// than the service being kept in a field.
		/// </summary>
		private static IBiometricService _biometricService => DependencyService.Get<IBiometricService>();

        public BiometricPage()
		{
			InitializeComponent();
        }

        private async void FingerprintButton_Clicked(object sender, EventArgs e) => await HandleExceptionAsync(async () =>
        {
            await UseLockAsync(async () => await RunIfFingerprintAvailableAsync(async () =>
            {
                var config = new AuthenticationRequestConfiguration("Do you want to allow “Maple Apothecary” to use [Face ID]?", "This allows you to log into your account and Dossier Santé using [Face ID] instead of your password.")
                {
                    CancelTitle = "Cancel"
                };

                var result = await _biometricService.AuthenticateAsync(config);

                // Failures other than user or system cancellation match neither branch and show no
                // alert.
                if (result.Authenticated)
                {
                    await DisplayAlert("Confirmation", "You're authenticated", "Ok");
                }
                else if (result.Status == FingerprintAuthenticationResultStatus.UserCanceled
                        || result.Status == FingerprintAuthenticationResultStatus.SystemCanceled)
                {
                    await DisplayAlert("Warning", "You're not authenticated", "Ok");
                }
            }));
        });

        private async Task RunIfFingerprintAvailableAsync(Func<Task> task)
        {
            // Any availability other than Available stops here with a warning, and the passed task
            // never runs.
            if (await _biometricService.GetAvailabilityAsync(false) != FingerprintAvailability.Available)
            {
                await DisplayAlert("Warning", "Biometric is not available", "Ok");
                return;
            }
            await task();
        }
    }
}
