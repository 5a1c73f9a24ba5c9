using JalbeRa.Definitions.Enums;
using System.Globalization;
using System.Threading.Tasks;

namespace JalbeRa.Resources.TranslateService
{
    /// <summary>
    /// Defines the language of the app and the lookup of its texts.
    /// </summary>
    public interface ITranslateService
    {
        CultureInfo Language { get; }

        LanguageEnum LanguageEnum { get; }

        Task SetLanguageAsync(LanguageEnum languageEnum);

        string GetString(string key, CultureInfo culture = null);
    }
}
