/*
 * Contract for one call that fetches a FeaturesModel, with an optional cancellation token.
 */
using Rentatix.Definitions.Models.Features;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Gateways
{
    public interface IFeaturesApiGateway
    {
        Task<FeaturesModel> GetFeaturesAsync(CancellationToken cancellationToken = default);
    }
}
