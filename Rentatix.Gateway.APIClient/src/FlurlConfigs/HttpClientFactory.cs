/*
 * Extends Flurl's default client factory so that each message handler it builds that is an
 * HttpClientHandler takes its proxy from the IProxyInfoProvider registered with DependencyService.
 */
using System.Net.Http;
using Flurl.Http.Configuration;
using Rentatix.Services.ProxySettings;
using Xamarin.Forms;

namespace Rentatix.Gateway.APIClient.FlurlConfigs
{
    public class HttpClientFactory : DefaultHttpClientFactory
    {
        private static IProxyInfoProvider _proxyInfoProvider => DependencyService.Get<IProxyInfoProvider>();

        public override HttpMessageHandler CreateMessageHandler()
        {
            var handler = base.CreateMessageHandler();
            // Handlers of any other type are returned unchanged, with no proxy set.
            if (!(handler is HttpClientHandler httpClientHandler))
            {
                return handler;
            }
            httpClientHandler.Proxy = _proxyInfoProvider.GetProxySettings();
            return httpClientHandler;
        }
    }
}
