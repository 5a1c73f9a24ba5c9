/*
 * Turns off biometric sign-in. It reads the stored device id and asks the server to remove that
 * device under the app-token resiliency policy. It then records that the current user refused
 * biometry, deletes the device id, user id and private key from secure storage, and resets the
 * authentication type to none.
 */
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.Biometric;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Definitions.Constants;
using Rentatix.Definitions.Enums;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Biometric.Implementations
{
    public class DisableBiometry : IDisableBiometry
    {
        private static IBiometricApiGateway _biometricApiGateway => DependencyService.Get<IBiometricApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static IXamarijalbeRaSecureStorageService _secureStorageService => DependencyService.Get<IXamarijalbeRaSecureStorageService>();
        private static IBiometricUserService _biometricUserService => DependencyService.Get<IBiometricUserService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();

        public async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            await Task.Run(async () =>
            {
                // The device id is read before the removals below, because they delete this same
                // entry.
                var deviceId = await _secureStorageService.GetAsync(StorageKeys.DeviceId);

                // If the server call throws, none of the later steps run and the local entries
                // stay in place.
                await _resiliencyService.AppTokenPoliciesExecute(async () => await _biometricApiGateway.RemoveDeviceAsync(deviceId, cancellationToken), cancellationToken);

                // save biometric refused settings
                await _biometricUserService.SetBiometricRefusedAsync(_userCache.UserId);

                // remove id
                _secureStorageService.Remove(StorageKeys.DeviceId);

                // remove id
                _secureStorageService.Remove(StorageKeys.UserId);

                // remove private key
                _secureStorageService.Remove(StorageKeys.PrivateKey);

                // The returned task is discarded, so ExecuteAsync can finish before the
                // authentication type update completes.
                _ = _userCache.UpdateAuthenticationTypeAsync(AuthenticationType.None);
            });
        }
    }
}
