/*
 * Keeps a favorite store per user in the shared SQLite database, found by UserId. GetAsync returns
 * the user's row or null. SaveAsync checks whether that UserId already has a row and then inserts
 * or updates, and DeleteAsync removes the user's rows.
 */
using System.Linq;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Dal.FileStorage.SQLite;
using Rentatix.Services.AppConfigs;
using SQLite;
using Xamarin.Forms;

namespace Rentatix.Dal.FileStorage.Repositories.Implementations
{
    public class FavoriteStoreRepository : IFavoriteStoreRepository
    {
        private readonly SQLiteAsyncConnection _database;

        private static IAppConfigsService _appConfigsService => Xamarin.Forms.DependencyService.Get<IAppConfigsService>();
        private static ISQLiteService _sqLiteService => Xamarin.Forms.DependencyService.Get<ISQLiteService>();

        public FavoriteStoreRepository()
        {
            this._database = _sqLiteService.GetDatabase(_appConfigsService.SQLiteConnectionStringPath);
            // Blocks until the table exists.
            this._database.CreateTableAsync<FavoriteStoreModel>().Wait();
        }

        public async Task<FavoriteStoreModel> GetAsync(string userId) =>
            await _database.Table<FavoriteStoreModel>().Where(x => x.UserId == userId).FirstOrDefaultAsync();

        public async Task SaveAsync(FavoriteStoreModel favoriteStoreModel)
        {

            // Zero rows for this UserId marks the user's first save, so the model is inserted;
            // otherwise it is updated. For example, a second save for the same user takes the
            // update path.
            var isJustCreated = await _database.Table<FavoriteStoreModel>().Where(x => x.UserId == favoriteStoreModel.UserId).CountAsync() == 0;

            if (isJustCreated)
            {
                await _database.InsertAsync(favoriteStoreModel);
            }
            else
            {
                await _database.UpdateAsync(favoriteStoreModel);
            }
        }

        public async Task DeleteAsync(string userId)
        {
            await _database.Table<FavoriteStoreModel>().Where(x => x.UserId == userId).DeleteAsync();
        }
    }
}
