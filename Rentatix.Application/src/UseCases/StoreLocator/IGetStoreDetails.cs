/*
 * Declares a use case taking a store number string and a Location, returning a
 * StoreDetailsViewModel, with a required token.
 */
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Essentials;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.StoreLocator
{
    public interface IGetStoreDetails
    {
        Task<StoreDetailsViewModel> ExecuteAsync(string number, Location location, CancellationToken cancellationToken);
    }
}
