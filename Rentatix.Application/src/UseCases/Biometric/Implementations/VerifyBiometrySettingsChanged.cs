/*
 * Checks whether biometric settings have changed while a biometric user is active, and if so
 * disables biometry on the device only. It marks the stored user as having refused biometry,
 * deletes the device id, user id and private key from secure storage, raises the
 * biometry-settings-changed event and returns true. With no active biometric user, or no reported
 * change, it touches nothing and returns false.
 */
using JalbeRa.Services;
using Rentatix.Application.Services.Biometric;
using Rentatix.Services.Events;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Biometric.Implementations
{
    public class VerifyBiometrySettingsChanged : IVerifyBiometrySettingsChanged
    {
        private static IXamarijalbeRaSecureStorageService _secureStorageService => DependencyService.Get<IXamarijalbeRaSecureStorageService>();
        private static IBiometricUserService _biometricUserService => DependencyService.Get<IBiometricUserService>();
        private static IBiometricService _biometricService => DependencyService.Get<IBiometricService>();
        protected static IEventsService _eventsService => DependencyService.Get<IEventsService>();

        public async Task<bool> ExecuteAsync(CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {                
                // if has biometric user, look if biometric settings changed 
                var biometricUser = await _biometricUserService.GetActiveBiometricUserAsync();
                // The settings check only happens when a biometric user exists.
                if (biometricUser != null)
                {
                    var biometricSettingsChanged = _biometricService.HasBiometricSettingsChanged();

                    if (biometricSettingsChanged)
                    {
                        var deviceId = await _secureStorageService.GetAsync(Definitions.Constants.StorageKeys.DeviceId);
                        // The user id comes from secure storage, not the user cache. It must be
                        // read here, before the removal two lines below deletes it.
                        await _biometricUserService.SetBiometricRefusedAsync(await _secureStorageService.GetAsync(Definitions.Constants.StorageKeys.UserId));
                        _secureStorageService.Remove(Definitions.Constants.StorageKeys.DeviceId);
                        _secureStorageService.Remove(Definitions.Constants.StorageKeys.UserId);
                        _secureStorageService.Remove(Definitions.Constants.StorageKeys.PrivateKey);

                        // The event is raised after the storage entries are gone, so listeners see
                        // biometry already cleared. Unlike DisableBiometry, no server call is
                        // made.
                        _eventsService.BiometrySettingsChanged();
                        return true;
                    }
                }

                return false;
            });
        }
    }
}
