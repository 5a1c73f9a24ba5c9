/*
 * Fetches a location's tile collection from the content service with a GET through the Flurl
 * content client. When the response carries a ClientTileContext cookie, its value is saved to the
 * content cache. The body is then read as JSON and mapped to a TileCollectionModel.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using Flurl.Http;
using Rentatix.Application.Gateways;
using Rentatix.Application.Caches;
using Rentatix.Definitions.Models.Contents;
using Rentatix.Gateway.APIClient.Models.Contents;
using Xamarin.Forms;
using System.Net.Http;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Contents
{
    public class ContentApiGateway : IContentApiGateway
    {
        /// <summary>
        /// Fixed app code added as the last path segment. For example, location home gives
        /// mobile/content/tilecollection/home/Commerce.
        /// </summary>
        readonly string _appCode = "Commerce";

        private static IApiClientFactory _clientFactory => DependencyService.Get<IApiClientFactory>();
        private static IContentCache _contentCache => DependencyService.Get<IContentCache>();

        public async Task<TileCollectionModel> GetTileLocationAsync(string location, CancellationToken cancellationToken = default)
        {
            var response = await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                return await _clientFactory.ContentClient.Request("mobile/content/tilecollection/" +
                    location + "/" + _appCode)
                    .GetAsync(cancellationToken, HttpCompletionOption.ResponseContentRead);
            });

            // The cookie is handled before the body is read, so the cache is refreshed even if
            // JSON parsing later fails.
            FlurlCookie cookie = response.Cookies.FirstOrDefault(x => x.Name == "ClientTileContext");
            if (cookie != null)
            {
                await _contentCache.RefreshCookieAsync(cookie.Value);
            }

            return (await response.GetJsonAsync<TileCollectionResponseModel>()).ToModel();
        }
    }
}
