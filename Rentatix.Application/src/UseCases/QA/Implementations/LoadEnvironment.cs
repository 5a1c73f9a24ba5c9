/*
 * Applies the environment stored through the QA repository at run time: it sets the global
 * fake-data switch, reloads the app's dependencies and then injects the configuration for that
 * environment.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Application.Services.DependenciesService;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Services.Enums;
using Rentatix.Services.FakeDataConfigs;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.QA.Implementations
{
    public class LoadEnvironment : ILoadEnvironment
    {
        private static IQARepository _qaRepository => DependencyService.Get<IQARepository>();
        private static IEnvironmentConfigsInjectionService _environmentConfigsInjectionService => DependencyService.Get<IEnvironmentConfigsInjectionService>();
        private static IDependenciesService _dependenciesService => DependencyService.Get<IDependenciesService>();

        public async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            var environment = await _qaRepository.GetEnvironmentAsync();

            // With no stored environment nothing is touched, so the fake-data flag, dependencies
            // and configs keep whatever values they already have.
            if (environment.HasValue)
            {
                FakeDataConfigs.UseFakeData = environment == EnvironmentEnum.FakeData;
                _dependenciesService.ReloadDependencies();
                _environmentConfigsInjectionService.InjectEnvironmentConfigs(environment.Value);
            }
        }
    }
}
