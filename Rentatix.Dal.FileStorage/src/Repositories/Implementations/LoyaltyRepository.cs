/*
 * Tracks loyalty state per user in the shared SQLite database, found by UserId. GetOrCreateAsync
 * makes sure a row exists for the given email by saving a default one. SaveAsync inserts or
 * updates, depending on whether the UserId already has a row, and DeleteAsync removes the user's
 * rows.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Dal.FileStorage.SQLite;
using Rentatix.Services.AppConfigs;
using SQLite;
using Xamarin.Forms;

namespace Rentatix.Dal.FileStorage.Repositories.Implementations
{
    public class LoyaltyRepository : ILoyaltyRepository
    {
        private readonly SQLiteAsyncConnection _database;

        private static IAppConfigsService _appConfigsService => Xamarin.Forms.DependencyService.Get<IAppConfigsService>();
        private static ISQLiteService _sqLiteService => Xamarin.Forms.DependencyService.Get<ISQLiteService>();

        public LoyaltyRepository()
        {
            this._database = _sqLiteService.GetDatabase(_appConfigsService.SQLiteConnectionStringPath);
            this._database.CreateTableAsync<LoyaltyModel>().Wait();
        }

        /// <summary>
        /// The email is stored as the UserId value, so SaveAsync and DeleteAsync must get the same
        /// email string to reach this row.
        /// </summary>
        public async Task<LoyaltyModel> GetOrCreateAsync(string userEmail)
        {
            var loyalty = await _database.Table<LoyaltyModel>().Where(x => x.UserId == userEmail).FirstOrDefaultAsync();

            if (loyalty == null)
            {
                // A new user starts with HasAskSubscribe set to false. The caller gets back the
                // same instance that was just inserted.
                loyalty = new LoyaltyModel { UserId = userEmail, HasAskSubscribe = false };
                await SaveAsync(loyalty);
            }

            return loyalty;
        }

        public async Task SaveAsync(LoyaltyModel loyaltyModel)
        {
            var isJustCreated = await _database.Table<LoyaltyModel>().Where(x => x.UserId == loyaltyModel.UserId).CountAsync() == 0;

            if (isJustCreated)
            {
                await _database.InsertAsync(loyaltyModel);
            }
            else
            {
                await _database.UpdateAsync(loyaltyModel);
            }
        }

        public async Task DeleteAsync(string userId)
        {
            await _database.Table<LoyaltyModel>().Where(x => x.UserId == userId).DeleteAsync();
        }
    }
}
