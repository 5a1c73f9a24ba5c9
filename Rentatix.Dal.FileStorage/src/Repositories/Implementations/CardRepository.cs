/*
 * Keeps a card number in the shared SQLite database as CardNumberModel rows. SaveAsync wraps the
 * string in a new row, GetAsync returns the first row or null, and DeleteAsync empties the table.
 */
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
    public class CardRepository : ICardRepository
    {
        private readonly SQLiteAsyncConnection _database;

        private static IAppConfigsService _appConfigsService => Xamarin.Forms.DependencyService.Get<IAppConfigsService>();
        private static ISQLiteService _sqLiteService => Xamarin.Forms.DependencyService.Get<ISQLiteService>();

        public CardRepository()
        {
            this._database = _sqLiteService.GetDatabase(_appConfigsService.SQLiteConnectionStringPath);
            // Blocks until the table exists.
            this._database.CreateTableAsync<CardNumberModel>().Wait();
        }

        public async Task<CardNumberModel> GetAsync() =>
            await _database.Table<CardNumberModel>().FirstOrDefaultAsync();

        public async Task SaveAsync(string cardNumber)
        {
            // Each call inserts a new row, and no earlier row is removed here, so clearing stored
            // numbers relies on DeleteAsync.
            await _database.InsertAsync(new CardNumberModel { CardNumber = cardNumber });
        }

        public async Task DeleteAsync()
        {
            await _database.DeleteAllAsync<CardNumberModel>();
        }
    }
}
