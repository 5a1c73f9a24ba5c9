/*
 * Builds the biometric settings view model. When the device reports biometrics as available, it
 * looks up the active biometric user and whether the current user has refused biometry. Otherwise
 * it reports unavailable, with no user and not refused.
 */
using JalbeRa.Definitions.Enums;
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Services.Biometric;
using Rentatix.Application.ViewModels.Biometric;
using Rentatix.Definitions.Models.Biometric;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Biometric.Implementations
{
    public class GetBiometricSettings : IGetBiometricSettings
    {
        private static IBiometricService _biometricsService => DependencyService.Get<IBiometricService>();
        private static IBiometricUserService _biometricUserService => DependencyService.Get<IBiometricUserService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();

        public async Task<BiometricSettingsViewModel> ExecuteAsync(CancellationToken cancellationToken)
        {
            // get availability
            var availability = await _biometricsService.GetAvailabilityAsync(false);

            // Any availability value other than Available takes the else branch, whatever the
            // reason.
            if (availability == FingerprintAvailability.Available)
            {
                // look for biometric user
                var biometricUser = await _biometricUserService.GetActiveBiometricUserAsync();

                // find out if the user has used biometry yet
                var isBiometricRefused = await _biometricUserService.IsBiometricRefusedAsync(_userCache.UserId); 

                // biometricUser can be null when no biometric user is active. The leading true
                // marks biometrics as available, matching the false in the other branch.
                return new BiometricSettingsViewModel(true, biometricUser, isBiometricRefused);
            }
            else
            {
                return new BiometricSettingsViewModel(false, null, false);
            }
        }
    }
}
