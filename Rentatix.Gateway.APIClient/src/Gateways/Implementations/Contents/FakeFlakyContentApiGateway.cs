/*
 * Sends the tile lookup to a private FakeContentApiGateway through the inherited Flaky method. The
 * lambda defers the fake call until Flaky invokes it.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Contents;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Contents
{
    public class FakeFlakyContentApiGateway : BaseFlakyApiGateway, IContentApiGateway
    {
        private readonly FakeContentApiGateway _fakeContentApiGateway;

        public FakeFlakyContentApiGateway()
        {
            _fakeContentApiGateway = new FakeContentApiGateway();
        }

        /// <summary>
        /// Virtual, so a subclass can replace this lookup while keeping the wrapped fake.
        /// </summary>
        public virtual Task<TileCollectionModel> GetTileLocationAsync(string location, CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeContentApiGateway.GetTileLocationAsync(location, cancellationToken));
        }
    }
}
