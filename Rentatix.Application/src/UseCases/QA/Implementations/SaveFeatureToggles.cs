using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.QA;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.QA.Implementations
{
    /// <summary>
    /// Stores the toggle state as a FeatureTogglesModel; GARRONOR is the only flag written.
    /// </summary>
    public class SaveFeatureToggles : ISaveFeatureToggles
    {
        private static IQARepository _qaRepository => DependencyService.Get<IQARepository>();

        public async Task ExecuteAsync(bool rpm9FeatureToggle, CancellationToken cancellationToken = default)
        {
            await _qaRepository.SaveFeatureTogglesAsync(new FeatureTogglesModel() { GARRONOR = rpm9FeatureToggle });
        }
    }
}
