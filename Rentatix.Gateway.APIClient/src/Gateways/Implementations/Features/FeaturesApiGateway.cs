/*
 * Fetches the feature set with a GET to the features endpoint and passes the reply through
 * HandleHttpExceptionsAsync and ToModel. It uses the anonymous client rather than the
 * authenticated one the coupons and loyalty gateways use, so the request goes out through the
 * factory's AnonymousClient.
 */
using System.Threading;
using System.Threading.Tasks;
using Flurl.Http;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Features;
using Rentatix.Gateway.APIClient.Models.Features;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Features
{
    public class FeaturesApiGateway : IFeaturesApiGateway
    {
        /// <summary>
        /// Resolved again from DependencyService on each access.
        /// </summary>
        private static IApiClientFactory _clientFactory =>
            Xamarin.Forms.DependencyService.Get<IApiClientFactory>();

        public async Task<FeaturesModel> GetFeaturesAsync(CancellationToken cancellationToken = default)
        {
            return (await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
                    await _clientFactory.AnonymousClient.Request("features")
                        .GetAsync(cancellationToken: cancellationToken)
                        .ReceiveJson<FeaturesResponseModel>()))
                .ToModel();
        }
    }
}
