/*
 * Stores one AppSettingsModel row in the shared SQLite database. The constructor creates the
 * table, GetAsync reads the first row or returns null, and SaveAsync replaces whatever row is
 * there.
 */
using System.Linq;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.AppManagement;
using Rentatix.Dal.FileStorage.SQLite;
using Rentatix.Services.AppConfigs;
using SQLite;
using Xamarin.Forms;

namespace Rentatix.Dal.FileStorage.Repositories.Implementations
{
    public class AppSettingsRepository : IAppSettingsRepository
    {
        private readonly SQLiteAsyncConnection _database;

        private static IAppConfigsService _appConfigsService => Xamarin.Forms.DependencyService.Get<IAppConfigsService>();
        private static ISQLiteService _sqLiteService => Xamarin.Forms.DependencyService.Get<ISQLiteService>();

        public AppSettingsRepository()
        {
            this._database = _sqLiteService.GetDatabase(_appConfigsService.SQLiteConnectionStringPath);
            // Blocks until the table exists, so a read made right after construction does not find
            // the table missing.
            this._database.CreateTableAsync<AppSettingsModel>().Wait();
        }

        public async Task<AppSettingsModel> GetAsync() => 
            await _database.Table<AppSettingsModel>().FirstOrDefaultAsync();

        public async Task SaveAsync(AppSettingsModel appSettingsModel)
        {
            // The delete and the insert run in one transaction, so the table ends with exactly
            // this one row, and a failed insert rolls the delete back.
            await this._database.RunInTransactionAsync((transaction) =>
            {
                transaction.DeleteAll<AppSettingsModel>();
                transaction.Insert(appSettingsModel);
            });
        }
    }
}
