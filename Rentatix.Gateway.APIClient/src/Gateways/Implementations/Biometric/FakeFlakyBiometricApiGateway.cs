/*
 * Implements the biometric gateway by handing every call to one FakeBiometricApiGateway and
 * routing each through the inherited Flaky helper, so callers only see what that wrapper lets
 * through.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Biometric;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Biometric
{
    /// <summary>
    /// Wraps the biometric fake so challenge, register and remove each fail at random for testing.
    /// </summary>
    public class FakeFlakyBiometricApiGateway : BaseFlakyApiGateway, IBiometricApiGateway
    {
        /// <summary>
        /// One fake is created per wrapper and shared by all three methods; it holds no fields
        /// beyond its constant delay.
        /// </summary>
        private readonly FakeBiometricApiGateway _fakeBiometricApiGateway;

        public FakeFlakyBiometricApiGateway()
        {
            _fakeBiometricApiGateway = new FakeBiometricApiGateway();
        }

        /// <summary>
        /// Flaky receives a lambda, not a started task, so the fake call and its delay begin only
        /// if Flaky invokes it.
        /// </summary>
        public Task<CreateChallengeModel> CreateChallengeAsync(string userId, string deviceId, string applicationId, CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeBiometricApiGateway.CreateChallengeAsync(userId, deviceId, applicationId, cancellationToken));
        }

        public Task RegisterDeviceAsync(string deviceId, string deviceName, string publicKeyAsBase64, CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeBiometricApiGateway.RegisterDeviceAsync(deviceId, deviceName, publicKeyAsBase64, cancellationToken));
        }

        public Task RemoveDeviceAsync(string deviceId, CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeBiometricApiGateway.RemoveDeviceAsync(deviceId, cancellationToken));
        }
    }
}
