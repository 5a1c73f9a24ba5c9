/*
 * Keeps a VersionModel row with a ValidationCount for each version string and caches one model in
 * memory. GetAsync loads the row, or creates it, and caches it. CreateAsync inserts only when no
 * row has that Version, and SaveAsync updates an existing row and then reloads the cache from the
 * database.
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
    public class VersionRepository : IVersionRepository
    {
        private readonly SQLiteAsyncConnection _database;

        /// <summary>
        /// Once this is set, GetAsync returns it without querying again.
        /// </summary>
        private VersionModel _cachedVersion = null;

        private static IAppConfigsService _appConfigsService => Xamarin.Forms.DependencyService.Get<IAppConfigsService>();
        private static ISQLiteService _sqLiteService => Xamarin.Forms.DependencyService.Get<ISQLiteService>();

        public VersionRepository()
        {
            this._database = _sqLiteService.GetDatabase(_appConfigsService.SQLiteConnectionStringPath);
            this._database.CreateTableAsync<VersionModel>().Wait();
        }

        public async Task<VersionModel> GetAsync(string version)
        {
            if (this._cachedVersion != null)
            {
                return this._cachedVersion;
            }

            this._cachedVersion = await _database.Table<VersionModel>().Where(x => x.Version == version).FirstOrDefaultAsync();


            if (this._cachedVersion == null)
            {
                // Example: a first call for version "2.1" with no stored row inserts Version "2.1"
                // with ValidationCount 0. CreateAsync fills the cache only if the insert reports a
                // row; otherwise null is returned.
                await this.CreateAsync(new VersionModel { Version = version, ValidationCount = 0 });
            }

            return this._cachedVersion;
        }

        public async Task SaveAsync(VersionModel version)
        {
            var existingCount = await _database.Table<VersionModel>().Where(x => x.Version == version.Version).CountAsync();
            // If no row has this Version, nothing is written, and the reload below sets the cache
            // to null.
            if (existingCount != 0)
            {
                await _database.UpdateAsync(version);
            }

            this._cachedVersion = await _database.Table<VersionModel>().Where(x => x.Version == version.Version).FirstOrDefaultAsync();
        }

        public async Task CreateAsync(VersionModel version)
        {
            var existingCount = await _database.Table<VersionModel>().Where(x => x.Version == version.Version).CountAsync();
            if (existingCount == 0)
            {
                var insertResult = await _database.InsertAsync(version);

                // InsertAsync returns the number of rows added, so a positive result means the
                // model was stored.
                if (insertResult > 0)
                {
                    this._cachedVersion = version;
                }
            }
        }
    }
}
