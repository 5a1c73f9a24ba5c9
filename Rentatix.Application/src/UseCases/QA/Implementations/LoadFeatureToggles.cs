/*
 * Reads the saved feature toggles from the QA repository and, when any are stored, writes the
 * GARRONOR value to the feature toggles service under the key "GARRONOR".
 */
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Services;
using Rentatix.Application.Repositories;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.QA.Implementations
{
    /// <summary>
    /// Reads the stored feature toggles and applies them to the feature toggles service.
    /// </summary>
    public class LoadFeatureToggles : ILoadFeatureToggles
    {
        private static IQARepository _qaRepository => DependencyService.Get<IQARepository>();
        private static IFeatureTogglesService _featureTogglesService => DependencyService.Get<IFeatureTogglesService>();

        public async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            var featureToggles = await _qaRepository.GetFeatureTogglesAsync();
            // A null result means nothing was saved, so the service's current toggle values are
            // left unchanged.
            if (featureToggles != null)
                _featureTogglesService.SetFeatureToggleValue(nameof(featureToggles.GARRONOR), featureToggles.GARRONOR);
        }
    }
}
