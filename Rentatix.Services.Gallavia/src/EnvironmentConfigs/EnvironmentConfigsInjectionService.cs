using Rentatix.Services.Enums;
using Rentatix.Services.EnvironmentConfigs;
using Xamarin.Forms;

namespace Rentatix.Services.Gallavia.EnvironmentConfigs
{
    /// <summary>
    /// Only the PROD configurations exist, so every environment is served by them, each reporting
    /// the environment chosen; FakeData additionally switches the app to fake data.
    /// </summary>
    public class EnvironmentConfigsInjectionService : IEnvironmentConfigsInjectionService
    {
        public void InjectEnvironmentConfigs(EnvironmentEnum currentEnvironment)
        {
            DependencyService.RegisterSingleton<IEnvironmentConfigsService>(new EnvironmentConfigsPRODService { Environment = currentEnvironment });
            FakeDataConfigs.FakeDataConfigs.UseFakeData = currentEnvironment == EnvironmentEnum.FakeData;
        }
    }
}
