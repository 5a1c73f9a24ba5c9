/*
 * Contract for biometric device calls: register a device with a base64 public key, remove a device
 * by id, and create a challenge for user, device and application ids.
 */
using Rentatix.Definitions.Models.Biometric;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Gateways
{
    public interface IBiometricApiGateway
    {
        Task RegisterDeviceAsync(string deviceId, string deviceName, string publicKeyAsBase64, CancellationToken cancellationToken = default);
        Task RemoveDeviceAsync(string deviceId, CancellationToken cancellationToken = default);
        Task<CreateChallengeModel> CreateChallengeAsync(string userId, string deviceId, string applicationId, CancellationToken cancellationToken = default);
    }
}
