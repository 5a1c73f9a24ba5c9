using Rentatix.Definitions.Enums;
using SQLite;

namespace Rentatix.Definitions.Models.Accounts
{
    /// <summary>
    /// The signed-in user as stored in SQLite, token included.
    /// </summary>
    public class UserModel
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Token { get; set; }
        public AuthenticationType AuthenticationType { get; set; }
    }
}
