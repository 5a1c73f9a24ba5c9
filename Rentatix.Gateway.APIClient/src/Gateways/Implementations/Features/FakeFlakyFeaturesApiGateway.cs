/*
 * Sends each feature request through the Flaky helper inherited from BaseFlakyApiGateway, passing
 * 66 as its second argument. When the helper invokes the delegate, the data comes from a wrapped
 * FakeFeaturesApiGateway.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Features;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Features
{
    public class FakeFlakyFeaturesApiGateway : BaseFlakyApiGateway, IFeaturesApiGateway
    {
        private readonly FakeFeaturesApiGateway _fakeFeaturesApiGateway;

        public FakeFlakyFeaturesApiGateway()
        {
            // Each instance owns its own inner fake gateway, but they all read the same
            // FakeFeaturesApiData singleton.
            _fakeFeaturesApiGateway = new FakeFeaturesApiGateway();
        }

        public virtual Task<FeaturesModel> GetFeaturesAsync(CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeFeaturesApiGateway.GetFeaturesAsync(cancellationToken), 66);
        }
    }
}
