/*
 * Holds the app's current text culture and reads strings from the resource class in that culture.
 * The culture is set lazily: the first read of Language, or a GetString call without a culture,
 * runs SetLanguageAsync(Auto) on the main thread and waits for it to finish. SetLanguageAsync maps
 * the enum to en-CA or fr-CA, stores that culture in the resource class and raises a
 * language-changed event.
 */
using JalbeRa.Definitions.Enums;
using JalbeRa.Definitions.Services;
using JalbeRa.Services;
using System;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;
using LangResource = Rentatix.Resources.Texts.MELLARIXTextResource;

namespace Rentatix.Resources.Services.Implementations
{
    public class TranslateService : JalbeRa.Resources.TranslateService.ITranslateService
    {
        #region Fields

        CultureInfo _customCultureInfo;

        #endregion

        #region Injections

        private static IJalbeRaEventsService _eventsService => DependencyService.Get<IJalbeRaEventsService>();
        private static IThreadService _threadService => DependencyService.Get<IThreadService>();

        #endregion

        #region Constructor

        public TranslateService()
        {
            TextResource.Initialize();
        }

        #endregion

        #region Properties

        CultureInfo CustomCultureInfo
        {
            get
            {
                if (_customCultureInfo == null)
                    _threadService.InvokeOnMainThreadAsync(async () =>
                    {
                        await SetLanguageAsync(LanguageEnum.Auto);
                    }).Wait();

                return _customCultureInfo;
            }
        }
        /// <summary>
        /// This holds the requested value, so after Auto it stays Auto while the stored culture is
        /// en-CA or fr-CA.
        /// </summary>
        public LanguageEnum LanguageEnum { get; protected set; }

        #endregion

        #region Methods
        public Task SetLanguageAsync(LanguageEnum languageEnum)
        {
            CultureInfo culture = GetKnownLanguageCulture(languageEnum);

            // The comparison is by reference, and the English and French cases build a new
            // CultureInfo on each call, so they always pass. Only the default case returns the
            // stored instance and skips the update and the event.
            if (_customCultureInfo != culture)
            {
                LanguageEnum = languageEnum;
                LangResource.Culture = _customCultureInfo = culture;

                _eventsService.LanguageChanged(_customCultureInfo);
            }

            return Task.CompletedTask;
        }

        #region Get

        public CultureInfo Language => CustomCultureInfo;

        public string GetString(string key, CultureInfo culture = null)
        {
            // ResourceManager.GetString returns null when the key is missing.
            return LangResource.ResourceManager.GetString(key, culture ?? CustomCultureInfo);
        }
        private CultureInfo GetKnownLanguageCulture(LanguageEnum language)
        {
            switch (language)
            {
                case LanguageEnum.Auto:
                    string current = CultureInfo.CurrentCulture.Name;

                    // For example, "fr-FR" lowercases to "fr-fr" and contains "fr-", so it gives
                    // FrenchCA. "en-US", an empty name and the neutral "fr", which has no hyphen,
                    // all give EnglishCA.
                    if (!string.IsNullOrWhiteSpace(current) && current.ToLowerInvariant().Contains("fr-"))
                        return GetKnownLanguageCulture(LanguageEnum.FrenchCA);
                    else
                        return GetKnownLanguageCulture(LanguageEnum.EnglishCA);

                case LanguageEnum.EnglishCA:
                    return new CultureInfo("en-CA");

                case LanguageEnum.FrenchCA:
                    return new CultureInfo("fr-CA");

                // Unknown values keep the current culture, which is still null if none has been
                // set yet.
                default:
                    return _customCultureInfo;
            }
        }

        #endregion

        #endregion
    }
}
