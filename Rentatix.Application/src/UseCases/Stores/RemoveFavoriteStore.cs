/*
 * Removes the stored favorite store through the favorite-store service and passes back that
 * service's Boolean result unchanged.
 */
using System;
using System.Threading.Tasks;
using Rentatix.Application.Services.StoresService;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Stores
{
    public class RemoveFavoriteStore : IRemoveFavoriteStore
    {
        #region Services

        /// <summary>
        /// The property body calls DependencyService.Get on every access.
        /// </summary>
        static IFavoriteStoreService _favoriteStoreService => DependencyService.Get<IFavoriteStoreService>();

        #endregion

        public async Task<Boolean> ExecuteAsync()
        {
            return await _favoriteStoreService.RemoveFavoriteStoreAsync();
        }
    }
}
