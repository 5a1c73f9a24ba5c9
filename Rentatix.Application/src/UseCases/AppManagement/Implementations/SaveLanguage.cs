/*
 * Changes the app language. It updates the stored settings, or a new model when none exist,
 * applies the language to the translation service, then saves.
 */
using JalbeRa.Definitions.Enums;
using JalbeRa.Resources.TranslateService;
using Rentatix.Application.Caches.Implementations;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.AppManagement;
using Rentatix.Definitions.Models.Tracking;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.AppManagement.Implementations
{
    public class SaveLanguage : ISaveLanguage
    {
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();
        private static IAppSettingsRepository _appSettingsRepository => DependencyService.Get<IAppSettingsRepository>();

        public async Task ExecuteAsync(LanguageEnum languageEnum, CancellationToken cancellationToken = default)
        {
            await Task.Run(async () =>
            {
                // Existing settings are kept, so only the language changes. With nothing stored, a
                // fresh model is used.
                var appSettings = await _appSettingsRepository.GetAsync() ?? new AppSettingsModel();

                appSettings.Language = languageEnum;

                // The language is applied before saving, so if applying throws, the new choice is
                // not persisted.
                await _translateService.SetLanguageAsync(appSettings.Language);
                await _appSettingsRepository.SaveAsync(appSettings);
            });
        }
    }
}
