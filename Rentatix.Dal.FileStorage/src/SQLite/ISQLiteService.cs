/*
 * Hands out the SQLite connection that the repositories open for a path.
 */
using SQLite;

namespace Rentatix.Dal.FileStorage.SQLite
{
    public interface ISQLiteService
    {
        SQLiteAsyncConnection GetDatabase(string databasePath);
    }
}
