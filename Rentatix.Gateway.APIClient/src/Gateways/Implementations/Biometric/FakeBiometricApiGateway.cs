/*
 * Fakes the biometric service: each method waits 25 milliseconds, honouring the cancellation
 * token, then succeeds with no server involved. The challenge is a newly constructed
 * CreateChallengeModel with default values. Device registration and removal never raise the device
 * failure exceptions that the real gateway can throw.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Biometric;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Biometric
{
    public class FakeBiometricApiGateway : IBiometricApiGateway
    {
        protected const int FakeDelayDuration = 25;

        public virtual async Task<CreateChallengeModel> CreateChallengeAsync(string userId, string deviceId, string applicationId, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return new CreateChallengeModel();
        }

        public virtual async Task RegisterDeviceAsync(string deviceId, string deviceName, string publicKeyAsBase64, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            // Completes with no side effects; no device is stored.
            return;
        }

        public virtual async Task RemoveDeviceAsync(string deviceId, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return;
        }
    }
}
