/*
 * Contract for fetching a tile collection for a location string, with optional cancellation.
 */
using Rentatix.Definitions.Models.Contents;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Gateways
{
    public interface IContentApiGateway
    {
        Task<TileCollectionModel> GetTileLocationAsync(string location, CancellationToken cancellationToken = default);
    }
}
