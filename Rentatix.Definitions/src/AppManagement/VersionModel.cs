using SQLite;

namespace Rentatix.Definitions.Models.AppManagement
{
    /// <summary>
    /// How many times the user was told about a version, keyed by the version string.
    /// </summary>
    public class VersionModel
    {
        [PrimaryKey]
        public string Version { get; set; }
        public int ValidationCount { get; set; }
    }
}
