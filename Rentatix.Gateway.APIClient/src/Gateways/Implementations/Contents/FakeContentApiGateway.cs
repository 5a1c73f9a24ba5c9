/*
 * Fakes the content API by waiting 25 milliseconds, which the token can cancel, then returning the
 * tile collection FakeContentApiData holds for the requested location.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Contents;
using Rentatix.Gateway.APIClient.FakeData;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Contents
{
    public class FakeContentApiGateway : IContentApiGateway
    {
        /// <summary>
        /// Simulated latency in milliseconds.
        /// </summary>
        protected const int FakeDelayDuration = 25;

        public virtual async Task<TileCollectionModel> GetTileLocationAsync(string location, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return FakeContentApiData.Instance.GetTileCollectionByLocation(location);
        }
    }
}
