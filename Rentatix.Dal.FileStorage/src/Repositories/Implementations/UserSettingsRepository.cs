/*
 * Stores user settings in SQLite through the shared connection that ISQLiteService hands out. The
 * constructor blocks until the table exists. GetAsync returns the first row whose UserId matches,
 * or null. SaveAsync replaces the table's contents in one transaction.
 */
using System.Linq;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.Accounts;
using Rentatix.Dal.FileStorage.SQLite;
using Rentatix.Services.AppConfigs;
using SQLite;
using Xamarin.Forms;

namespace Rentatix.Dal.FileStorage.Repositories.Implementations
{
    /// <summary>
    /// Settings row matched by UserId on read.
    /// </summary>
    public class UserSettingsRepository : IUserSettingsRepository
    {
        private readonly SQLiteAsyncConnection _database;

        /// <summary>
        /// These are resolved on every access, so both dependency registrations must exist before
        /// the constructor runs.
        /// </summary>
        private static IAppConfigsService _appConfigsService => Xamarin.Forms.DependencyService.Get<IAppConfigsService>();
        private static ISQLiteService _sqLiteService => Xamarin.Forms.DependencyService.Get<ISQLiteService>();

        public UserSettingsRepository()
        {
            this._database = _sqLiteService.GetDatabase(_appConfigsService.SQLiteConnectionStringPath);
            this._database.CreateTableAsync<UserSettingsModel>().Wait();
        }

        /// <summary>
        /// This returns null when no row has this UserId, including after another user's save has
        /// replaced the table.
        /// </summary>
        public async Task<UserSettingsModel> GetAsync(string userId) => 
            await _database.Table<UserSettingsModel>().FirstOrDefaultAsync(x => x.UserId == userId);

        public async Task SaveAsync(UserSettingsModel userSettingsModel)
        {
            // The delete and insert share one transaction, so a failed insert rolls back the
            // delete and the previous row stays in place.
            await this._database.RunInTransactionAsync((transaction) =>
            {
                // DeleteAll removes every user's settings, not just this user's, so only the last
                // saved user's settings survive.
                transaction.DeleteAll<UserSettingsModel>();
                transaction.Insert(userSettingsModel);
            });
        }
    }
}
