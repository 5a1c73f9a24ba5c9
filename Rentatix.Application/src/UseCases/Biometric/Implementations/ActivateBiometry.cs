/*
 * Enables biometric sign-in by creating a new device identity and key pair and registering the
 * device and its public key with the server. It then stores the device id, user id and private key
 * in secure storage and marks the user's authentication type as biometric. DisableBiometry and
 * VerifyBiometrySettingsChanged later read and clear the same storage keys.
 */
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.Biometric;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Definitions.Constants;
using Rentatix.Definitions.Enums;
using JalbeRa.Definitions.Models;
using JalbeRa.Services.Xamarin.Essentials;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Biometric.Implementations
{
    public class ActivateBiometry : IActivateBiometry
    {
        /// <summary>
        /// Each service property calls DependencyService.Get on every access instead of holding a
        /// reference, so it uses whatever is registered at call time.
        /// </summary>
        private static IBiometricApiGateway _biometricApiGateway => DependencyService.Get<IBiometricApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static IXamarijalbeRaSecureStorageService _secureStorageService => DependencyService.Get<IXamarijalbeRaSecureStorageService>();
        private static ICryptographyService _cryptographyService => DependencyService.Get<ICryptographyService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static IBiometricUserService _biometricUserService => DependencyService.Get<IBiometricUserService>();
        private static IXamarijalbeRaDeviceInfoService _deviceInfo => DependencyService.Get<IXamarijalbeRaDeviceInfoService>();

        public async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            await Task.Run(async () =>
            {
                var deviceName = _deviceInfo.Name;
                // A new GUID is generated on every activation, so enabling biometry again
                // registers a different device id and overwrites the stored one.
                var deviceId = System.Guid.NewGuid().ToString();

                // generate public-private cryptographic key pairs
                KeyPairModel keyPairs = _cryptographyService.AsymmetricGetKey("SecP521r1");
                var publicKey = keyPairs.PublicKey;
                var privateKey = keyPairs.PrivateKey;

                // register device
                await _resiliencyService.AppTokenPoliciesExecute(async () =>
                {
                    // Registration runs before anything is saved locally. If it throws, the
                    // exception leaves ExecuteAsync and no device id, user id or private key is
                    // written. Only the public key leaves the device.
                    await _biometricApiGateway.RegisterDeviceAsync(deviceId, deviceName, publicKey, cancellationToken);
                }, cancellationToken);

                // save biometric user
                await _biometricUserService.SaveCurrentUserAsBiometricUserAsync();

                // save device id
                await _secureStorageService.SetAsync(StorageKeys.DeviceId, deviceId);

                // save user id
                await _secureStorageService.SetAsync(StorageKeys.UserId, _userCache.UserId);

                // store private key locally
                await _secureStorageService.SetAsync(StorageKeys.PrivateKey, privateKey);

                // This is switched last, so the authentication type becomes biometric only after
                // every storage write has completed.
                await _userCache.UpdateAuthenticationTypeAsync(AuthenticationType.Biometric);
            });
        }
    }
}
