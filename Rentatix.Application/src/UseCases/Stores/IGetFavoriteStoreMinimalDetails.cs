/*
 * Declares a use case taking a Location and returning a StoreMinimalViewModel, with a required
 * cancellation token.
 */
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Essentials;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Stores
{
    public interface IGetFavoriteStoreMinimalDetails
    {
        Task<StoreMinimalViewModel> ExecuteAsync(Location location, CancellationToken cancellationToken);
    }
}
