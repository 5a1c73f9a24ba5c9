/*
 * Declares a use case that returns a TileCollectionViewModel for a given location string, with
 * optional cancellation.
 */
using Rentatix.Application.ViewModels.Contents;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Contents
{
    public interface IGetTileCollection
    {
        Task<TileCollectionViewModel> ExecuteAsync(string location, CancellationToken cancellationToken = default);
    }
}
