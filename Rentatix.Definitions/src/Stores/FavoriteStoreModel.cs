/*
 * SQLite row for a user's favorite store, with the store's number and name, keyed by UserId. The
 * key allows only one row per user id. Empty strings are the defaults.
 */
using SQLite;

namespace Rentatix.Definitions.Models.Stores
{
    public class FavoriteStoreModel
    {
        public FavoriteStoreModel() : this(string.Empty, string.Empty, string.Empty)
        {
        }

        public FavoriteStoreModel(
            string userId,
            string number,
            string name)
        {
            UserId = userId;
            Number = number;
            Name = name;    
        }

        [PrimaryKey]
        public string UserId { get; set; }

        public string Number { get; set; }

        public string Name { get; set; }
    }
}
