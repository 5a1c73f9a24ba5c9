/*
 * Builds a FavoriteStoreModel from a user id and the number and name of a store-detail view model,
 * then saves it through the favorite-store service and returns that service's Boolean result.
 */
using System;
using System.Threading.Tasks;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Application.Services.StoresService;
using Rentatix.Definitions.Models.Stores;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Stores
{
    public class SaveStoreDetailAsFavorite : ISaveStoreDetailAsFavorite
    {
        #region Services

        static IFavoriteStoreService _favoriteStoreService => DependencyService.Get<IFavoriteStoreService>();

        #endregion

        public async Task<Boolean> ExecuteAsync(String userId, StoreDetailsViewModel store)
        {
            // Only the number and name are taken from the view model, and a null store throws here
            // before the service is called.
            var favoriteStore = new FavoriteStoreModel(userId, store.Number, store.Name);
            return await _favoriteStoreService.SaveStoreAsFavoriteAsync(favoriteStore);
        }
    }
}
