/*
 * Applies the stored app language on the thread pool. When no settings are stored, it falls back
 * to French and saves that default.
 */
using JalbeRa.Resources.TranslateService;
using Rentatix.Application.Caches.Implementations;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.AppManagement;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.AppManagement.Implementations
{
    public class LoadAppSettings : ILoadAppSettings
    {
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();
        private static IAppSettingsRepository _appSettingsRepository => DependencyService.Get<IAppSettingsRepository>();

        public async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            await Task.Run(async () =>
            {
                // A null result is the only case that triggers the default below.
                var appSettings = await _appSettingsRepository.GetAsync();
                
                if (appSettings is null)
                {
                    // Only the language is set on the new model; every other setting keeps the
                    // model's own defaults.
                    appSettings = new AppSettingsModel()
                    {
                        Language = JalbeRa.Definitions.Enums.LanguageEnum.Fr
                    };
                    //save another time in file because first launch and no app setting present or settings deleted
                    await _appSettingsRepository.SaveAsync(appSettings);
                }
                // The language is applied whether it came from storage or from the new default.
                await _translateService.SetLanguageAsync(appSettings.Language);
            });
        }
    }
}
