/*
 * Returns the feature set from FakeFeaturesApiData after a 25 ms delay that honours the
 * cancellation token. The method is virtual, so subclasses can override it.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Features;
using Rentatix.Gateway.APIClient.FakeData;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Features
{
    public class FakeFeaturesApiGateway : IFeaturesApiGateway
    {
        protected const int FakeDelayDuration = 25;

        public virtual async Task<FeaturesModel> GetFeaturesAsync(CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return FakeFeaturesApiData.Instance.GetFeatures();
        }
    }
}
