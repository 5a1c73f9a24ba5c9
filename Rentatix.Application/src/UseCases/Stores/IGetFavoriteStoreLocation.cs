/*
 * Declares a cancellable use case that asynchronously returns a Xamarin.Essentials Location.
 */
using Xamarin.Essentials;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Stores
{
    public interface IGetFavoriteStoreLocation
    {
        Task<Location> ExecuteAsync(CancellationToken cancellationToken);
    }
}
