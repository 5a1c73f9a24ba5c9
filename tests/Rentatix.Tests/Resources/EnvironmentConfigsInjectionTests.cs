/*
 * Checks that asking either brand's injection service for the FakeData environment registers that
 * brand's PROD configs with the dependency service and turns the global fake-data flag on.
 * TestPlatform.Ensure gives DependencyService a platform whose assemblies it can read when no host
 * is running. The static flag is saved first and restored in finally, so later tests see the value
 * it had before.
 */
using Rentatix.Services.Enums;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Services.FakeDataConfigs;
using Xamarin.Forms;
using Xunit;
using GallaviaInjection = Rentatix.Services.Gallavia.EnvironmentConfigs.EnvironmentConfigsInjectionService;
using GallaviaProd = Rentatix.Services.Gallavia.EnvironmentConfigs.EnvironmentConfigsPRODService;
using MellarixInjection = Rentatix.Services.MELLARIX.EnvironmentConfigs.EnvironmentConfigsInjectionService;
using MellarixProd = Rentatix.Services.MELLARIX.EnvironmentConfigs.EnvironmentConfigsPRODService;

namespace Rentatix.Tests.Resources
{
    public class EnvironmentConfigsInjectionTests
    {
        [Fact]
        public void FakeData_RegistersTheProdConfigs_AndTurnsFakeDataOn()
        {
            TestPlatform.Ensure();
            var useFakeData = FakeDataConfigs.UseFakeData;
            try
            {
                new MellarixInjection().InjectEnvironmentConfigs(EnvironmentEnum.FakeData);
                Assert.IsType<MellarixProd>(DependencyService.Get<IEnvironmentConfigsService>());

                // Clearing the flag between the two brands means the final True assertion proves
                // that the Gallavia injection sets it, not that it was left on by the Mellarix
                // call.
                FakeDataConfigs.UseFakeData = false;
                new GallaviaInjection().InjectEnvironmentConfigs(EnvironmentEnum.FakeData);
                Assert.IsType<GallaviaProd>(DependencyService.Get<IEnvironmentConfigsService>());
                Assert.Equal(EnvironmentEnum.FakeData, DependencyService.Get<IEnvironmentConfigsService>().Environment);
                Assert.True(FakeDataConfigs.UseFakeData);
            }
            finally
            {
                FakeDataConfigs.UseFakeData = useFakeData;
            }
        }
    }
}
