using SQLite;

namespace Rentatix.Definitions.Models.Accounts
{
    /// <summary>
    /// Settings of one user, keyed by the user id.
    /// </summary>
    public class UserSettingsModel
    {
        [PrimaryKey]
        public string UserId { get; set; }
    }
}
