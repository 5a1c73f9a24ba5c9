using JalbeRa.Definitions.Enums;

namespace Rentatix.Definitions.Models.AppManagement
{
    /// <summary>
    /// The app settings; SQLite keeps a single row.
    /// </summary>
    public class AppSettingsModel
    {
        public LanguageEnum Language { get; set; }
    }
}
