using SQLite;

namespace Rentatix.Definitions.Models.Loyalty
{
    /// <summary>
    /// Per-user loyalty flags kept in SQLite.
    /// </summary>
    public class LoyaltyModel
    {
        [PrimaryKey]
        public string UserId { get; set; }
        public bool HasAskSubscribe { get; set; }
    }
}
