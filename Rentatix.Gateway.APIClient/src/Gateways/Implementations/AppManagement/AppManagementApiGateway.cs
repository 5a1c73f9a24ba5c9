/*
 * Sends an app version and platform as JSON to the appmanagement/CheckVersion endpoint through the
 * anonymous Flurl client. The call is wrapped in ApiGatewayHelper.HandleHttpExceptionsAsync, and
 * the response is mapped to a CheckVersionModel.
 */
using System.Threading;
using System.Threading.Tasks;
using Flurl.Http;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.AppManagement;
using Rentatix.Gateway.APIClient.Helpers;
using Rentatix.Gateway.APIClient.Models.AppManagement;
using Xamarin.Forms;
using System.Net.Http;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.AppManagement
{
    public class AppManagementApiGateway : IAppManagementApiGateway
    {
        private static IApiClientFactory _clientFactory => DependencyService.Get<IApiClientFactory>();

        public async Task<CheckVersionModel> CheckVersionAsync(string appVersion, string platform, CancellationToken cancellationToken = default)
        {
            var response = await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                // The version string is reshaped inside the wrapped delegate, so anything
                // VersionHelper.GetVersion throws reaches the same helper as the request. The
                // anonymous object below serializes to properties named version and platform.
                var version = VersionHelper.GetVersion(appVersion);
                return await _clientFactory
                    .AnonymousClient
                    .Request("appmanagement/CheckVersion")
                    .PostJsonAsync(new
                    {
                        version, platform
                    }, cancellationToken, HttpCompletionOption.ResponseContentRead)
                    .ReceiveJson<CheckVersionResponseModel>();
            });

            // The null-conditional gives a null model when the wrapped call yields no response.
            return response?.ToModel();
        }
    }
}
