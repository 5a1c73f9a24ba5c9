/*
 * Looks up the favorite store through the favorite-store service resolved from the Xamarin.Forms
 * DependencyService and returns only its store number, or null when no favorite is stored.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Services.StoresService;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Stores
{
    public class GetFavoriteStoreNumber : IGetFavoriteStoreNumber
    {
        #region Services

        static IFavoriteStoreService _favoriteStoreService => DependencyService.Get<IFavoriteStoreService>();

        #endregion

        public async Task<String> ExecuteAsync(CancellationToken cancellationToken)
        {
            var store = await _favoriteStoreService.GetFavoriteStoreAsync(cancellationToken);
            // The null-conditional turns a missing favorite into a null result instead of an
            // exception.
            return store?.StoreNumber;
        }
    }
}
