/*
 * Talks to the biometric service. Creating a challenge uses the anonymous biometric client, while
 * registering and removing a device use an authenticated client obtained asynchronously on each
 * call. Every request goes through ApiGatewayHelper.HandleHttpExceptionsAsync. For the device
 * calls, a non-null error body read from the response is turned into a domain exception.
 */
using System.Threading;
using System.Threading.Tasks;
using Flurl.Http;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Exceptions;
using Rentatix.Definitions.Models.Biometric;
using Rentatix.Gateway.APIClient.Models.Biometric;
using Xamarin.Forms;
using System.Net.Http;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Biometric
{
    public class BiometricApiGateway : IBiometricApiGateway
    {
        private static IApiClientFactory _clientFactory => DependencyService.Get<IApiClientFactory>();

        public virtual async Task<CreateChallengeModel> CreateChallengeAsync(string userId, string deviceId, string applicationId, CancellationToken cancellationToken = default)
        {
            var response = await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                return await _clientFactory.BiometricAnonymousClient
                    .Request("challenges/create")
                    .PostJsonAsync(new CreateChallengeArgsModel(userId, deviceId, applicationId), cancellationToken, HttpCompletionOption.ResponseContentRead)
                    .ReceiveJson<CreateChallengeResponseModel>();
            });

            return response.ToModel();
        }

        public virtual async Task RegisterDeviceAsync(string deviceId, string deviceName, string publicKeyAsBase64, CancellationToken cancellationToken = default)
        {
            var errorResponse = await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                // The inner await fetches the authenticated client before the request is built.
                // The device id becomes a path segment after user-devices.
                return await (await _clientFactory.BiometricAuthenticatedClientAsync())
                    .Request("user-devices", deviceId)
                    .PutJsonAsync(new RegisterDeviceArgsModel(deviceName, publicKeyAsBase64), cancellationToken, HttpCompletionOption.ResponseContentRead)
                    .ReceiveJson<BiometricErrorResponseModel>();
            });
            // A null error response means success. Any non-null body is a failure and is thrown as
            // a RegisterDeviceFailureException carrying that body.
            if (errorResponse != null)
            {
                throw new RegisterDeviceFailureException(errorResponse);
            }
        }

        public virtual async Task RemoveDeviceAsync(string deviceId, CancellationToken cancellationToken = default)
        {
            var errorResponse = await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                // Same pattern as registration, but with an HTTP DELETE on the device's path and
                // no request body.
                return await (await _clientFactory.BiometricAuthenticatedClientAsync())
                    .Request("user-devices", deviceId)
                    .DeleteAsync(cancellationToken, HttpCompletionOption.ResponseContentRead)
                    .ReceiveJson<BiometricErrorResponseModel>();
            });
            // An error body is rethrown as a RemoveDeviceFailureException, so callers learn of a
            // failed removal only through this exception.
            if (errorResponse != null)
            {
                throw new RemoveDeviceFailureException(errorResponse);
            }
        }
    }
}
