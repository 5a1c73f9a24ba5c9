using SQLite;

namespace Rentatix.Dal.FileStorage.SQLite
{
    public class SQLiteService : ISQLiteService
    {
        SQLiteAsyncConnection _database;

        /// <summary>
        /// The first path wins; later calls with a different path still get the first connection.
        /// </summary>
        public SQLiteAsyncConnection GetDatabase(string databasePath)
        {
            if (_database == null)
            {
                _database = new SQLiteAsyncConnection(databasePath);
            }

            return _database;
        }
    }
}
