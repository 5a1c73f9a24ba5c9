/*
 * Declares a cancellable use case that asynchronously returns a string.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Stores
{
    public interface IGetFavoriteStoreNumber
    {
        Task<string> ExecuteAsync(CancellationToken cancellationToken);
    }
}
