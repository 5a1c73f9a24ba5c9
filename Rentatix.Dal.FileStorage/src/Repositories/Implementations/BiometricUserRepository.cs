/*
 * Keeps BiometricUserModel rows in the shared SQLite database and finds them by their Id string.
 * GetAsync returns the matching row or null. SaveAsync inserts or updates, depending on whether
 * the Id is already stored, and DeleteAsync removes every row with that Id.
 */
using System.Linq;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.Biometric;
using Rentatix.Dal.FileStorage.SQLite;
using Rentatix.Services.AppConfigs;
using SQLite;
using Xamarin.Forms;

namespace Rentatix.Dal.FileStorage.Repositories.Implementations
{
    public class BiometricUserRepository : IBiometricUserRepository
    {
        private readonly SQLiteAsyncConnection _database;

        private static IAppConfigsService _appConfigsService => Xamarin.Forms.DependencyService.Get<IAppConfigsService>();
        private static ISQLiteService _sqLiteService => Xamarin.Forms.DependencyService.Get<ISQLiteService>();

        public BiometricUserRepository()
        {
            this._database = _sqLiteService.GetDatabase(_appConfigsService.SQLiteConnectionStringPath);
            this._database.CreateTableAsync<BiometricUserModel>().Wait();
        }

        public async Task<BiometricUserModel> GetAsync(string id) =>
            await _database.Table<BiometricUserModel>().Where(x => x.Id == id).FirstOrDefaultAsync();

        public async Task SaveAsync(BiometricUserModel profile)
        {
           
            // The count chooses the path: zero rows with this Id means insert, and any other count
            // means update. For example, saving Id "a" twice inserts on the first call and updates
            // on the second.
            var isJustCreated = await _database.Table<BiometricUserModel>().Where(x => x.Id == profile.Id).CountAsync() == 0;

            if(isJustCreated)
            {
                await _database.InsertAsync(profile);
            } else
            {
                await _database.UpdateAsync(profile);
            }
        }

        public async Task DeleteAsync(string id)
        {
            // Deleting an Id that has no row removes nothing.
            await _database.Table<BiometricUserModel>().Where(x => x.Id == id).DeleteAsync();
        }
    }
}
