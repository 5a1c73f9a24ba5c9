/*
 * Stores the current UserModel in the shared SQLite database. GetAsync returns the first row or
 * null, SaveAsync swaps any stored user for the given one, and DeleteAsync empties the table.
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
    public class UserRepository : IUserRepository
    {
        private readonly SQLiteAsyncConnection _database;

        private static IAppConfigsService _appConfigsService => DependencyService.Get<IAppConfigsService>();
        private static ISQLiteService _sqLiteService => DependencyService.Get<ISQLiteService>();

        public UserRepository()
        {
            this._database = _sqLiteService.GetDatabase(_appConfigsService.SQLiteConnectionStringPath);
            // Blocks until the table exists.
            this._database.CreateTableAsync<UserModel>().Wait();
        }

        public async Task<UserModel> GetAsync() => 
            await _database.Table<UserModel>().FirstOrDefaultAsync();

        public async Task SaveAsync(UserModel userModel)
        {
            // Running the delete and the insert in one transaction leaves exactly one user row,
            // and if the insert throws, the rollback brings the old row back.
            await this._database.RunInTransactionAsync((transaction) =>
            {
                transaction.DeleteAll<UserModel>();
                transaction.Insert(userModel);
            });
        }

        public async Task DeleteAsync()
        {
            await _database.DeleteAllAsync<UserModel>();
        }
    }
}
