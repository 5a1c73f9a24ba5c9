/*
 * Holds QA settings in the shared SQLite database: one EnvironmentModel row with an environment
 * name and one FeatureTogglesModel row. Each save empties its table before inserting, so these
 * methods keep at most one row of each kind, and the getters read the first row. All four methods
 * catch every exception, so reads fall back to null and failed writes return normally to the
 * caller.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.QA;
using Rentatix.Dal.FileStorage.SQLite;
using Rentatix.Services.AppConfigs;
using Rentatix.Services.Enums;
using SQLite;
using Xamarin.Forms;

namespace Rentatix.Dal.FileStorage.Repositories.Implementations
{
    public class QARepository : IQARepository
    {
        private readonly SQLiteAsyncConnection _database;

        private static IAppConfigsService _appConfigsService => Xamarin.Forms.DependencyService.Get<IAppConfigsService>();
        private static ISQLiteService _sqLiteService => Xamarin.Forms.DependencyService.Get<ISQLiteService>();

        public QARepository()
        {
            // Both tables are created here before the constructor returns, so either getter can
            // query straight after construction.
            this._database = _sqLiteService.GetDatabase(_appConfigsService.SQLiteConnectionStringPath);
            this._database.CreateTableAsync<EnvironmentModel>().Wait();
            this._database.CreateTableAsync<FeatureTogglesModel>().Wait();
        }

        public async Task<EnvironmentEnum?> GetEnvironmentAsync()
        {
            try
            {
                var environmentModel = await _database.Table<EnvironmentModel>().FirstOrDefaultAsync();

                // A missing row or a blank name gives null. A name that Enum.Parse cannot match to
                // EnvironmentEnum throws inside the try and also ends as null.
                if (environmentModel != null && !string.IsNullOrWhiteSpace(environmentModel.EnvironmentEnum))
                {
                    return Enum.Parse<EnvironmentEnum>(environmentModel.EnvironmentEnum);
                }
            }
            catch (Exception e)
            {
            }

            return null;
        }

        public async Task SaveEnvironmentAsync(EnvironmentEnum environment)
        {

            try
            {
                // The enum is stored by its name through ToString, so GetEnvironmentAsync can turn
                // it back with Enum.Parse.
                var environmentModel = new EnvironmentModel
                {
                    EnvironmentEnum = environment.ToString(),
                };

                var isEnvironmentSaved = await _database.Table<EnvironmentModel>().CountAsync() != 0;

                // Delete and recreate id
                if (isEnvironmentSaved)
                {
                    await _database.DeleteAllAsync<EnvironmentModel>();
                }

                await _database.InsertAsync(environmentModel);
            }
            catch (Exception e)
            {
            }
        }

        public async Task<FeatureTogglesModel> GetFeatureTogglesAsync()
        {
            try
            {
                // Returns null both when no toggles were saved and when the query throws.
                return await _database.Table<FeatureTogglesModel>().FirstOrDefaultAsync();
            }
            catch (Exception e)
            {
            }

            return null;
        }

        public async Task SaveFeatureTogglesAsync(FeatureTogglesModel featureTogglesModel)
        {

            try
            {
                var isFeatureTogglesSaved = await _database.Table<FeatureTogglesModel>().CountAsync() != 0;

                // Delete and recreate id
                if (isFeatureTogglesSaved)
                {
                    await _database.DeleteAllAsync<FeatureTogglesModel>();
                }

                await _database.InsertAsync(featureTogglesModel);
            }
            catch (Exception e)
            {
            }
        }
    }
}
