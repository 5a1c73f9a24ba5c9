using System.IO;
using SQLite;
using Xamarin.Essentials;

namespace Rentatix.Dal.FileStorage.SQLite
{
    public class SQLiteService : ISQLiteService
    {
        SQLiteAsyncConnection _database;

        /// <summary>
        /// The first path wins; later calls with a different path still get the first connection.
        /// The database file keeps the path's file name and lives in the app data folder.
        /// </summary>
        public SQLiteAsyncConnection GetDatabase(string databasePath)
        {
            if (_database == null)
            {
                _database = new SQLiteAsyncConnection(Path.Combine(FileSystem.AppDataDirectory, Path.GetFileName(databasePath)));
            }

            return _database;
        }
    }
}
