using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Services.StoresService;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Stores.Implementations
{
    public class GetFavoriteStoreLocation : IGetFavoriteStoreLocation
    {
        #region Services

        static IFavoriteStoreService _favoriteStoreService => DependencyService.Get<IFavoriteStoreService>();

        #endregion

        public async Task<Xamarin.Essentials.Location> ExecuteAsync(CancellationToken cancellationToken)
        {
            var store = await _favoriteStoreService.GetFavoriteStoreAsync(cancellationToken);
            // Returns null when there is no favourite store. Otherwise both coordinates must have
            // values, since .Value is read directly.
            return store != null ? new Xamarin.Essentials.Location(store.Latitude.Value, store.Longitude.Value) : null;
        }
    }
}
