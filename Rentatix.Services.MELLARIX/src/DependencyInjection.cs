/*
 * Wires MELLARIX's service classes into the Xamarin.Forms DependencyService under the app's shared
 * interfaces. Call Inject before any of them is resolved. The environment configuration set here
 * can later be replaced through EnvironmentConfigsInjectionService.
 */
using JalbeRa.Services;
using Rentatix.Services.AppConfigs;
using Rentatix.Services.BuildConfigs;
using Rentatix.Services.Constants;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Services.Enums;
using Rentatix.Services.Events;
using Rentatix.Services.MELLARIX.AppConfigs;
using Rentatix.Services.MELLARIX.BuildConfigs;
using Rentatix.Services.MELLARIX.Constants;
using Rentatix.Services.MELLARIX.EnvironmentConfigs;
using Rentatix.Services.MELLARIX.Events;
using Rentatix.Services.MELLARIX.FeatureToggles;
using Xamarin.Forms;

namespace Rentatix.Services.MELLARIX
{
    public static class DependencyInjection
    {
        public static void Inject(bool useFakeData = false)
        {
            DependencyService.Register<IAppConfigsService, AppConfigsService>();
            DependencyService.Register<IStoreBanner, StoreBanner>();
            DependencyService.RegisterSingleton<IFeatureTogglesService>(new FeatureTogglesProdService());
            DependencyService.Register<IBuildConfigsService, BuildConfigsProdService>();
            // The environment comes from useFakeData, FakeData when true and PROD otherwise, and
            // both use the PROD configuration class.
            DependencyService.RegisterSingleton<IEnvironmentConfigsService>(new EnvironmentConfigsPRODService { Environment = useFakeData ? EnvironmentEnum.FakeData : EnvironmentEnum.PROD });
            DependencyService.Register<IEnvironmentConfigsInjectionService, EnvironmentConfigsInjectionService>();

            // The same instance is registered under both event interfaces, so either lookup yields
            // this one object.
            EventsService eventsService = new EventsService();
            DependencyService.RegisterSingleton<JalbeRa.Definitions.Services.IJalbeRaEventsService>(eventsService);
            DependencyService.RegisterSingleton<IEventsService>(eventsService);
        }
    }
}
