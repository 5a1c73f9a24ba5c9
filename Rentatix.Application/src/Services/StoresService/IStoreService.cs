/*
 * Declares two store contracts. One returns a StoreMinimalViewModel for a store number and the
 * user's Location. The other gets, saves and removes a favorite store, and only the get can be
 * cancelled.
 */
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Definitions.Models.Stores;
using Xamarin.Essentials;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Services.StoresService
{
    public interface IGetStoreMinimal
    {
        Task<StoreMinimalViewModel> ExecuteAsync(string storeNumber, Location userLocation, CancellationToken cancellationToken);
    }

    public interface IFavoriteStoreService
    {
        Task<StoreInformationModel> GetFavoriteStoreAsync(CancellationToken cancellationToken);
        Task<bool> SaveStoreAsFavoriteAsync(FavoriteStoreModel store);
        Task<bool> RemoveFavoriteStoreAsync();
    }
}
