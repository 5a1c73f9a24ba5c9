/*
 * Registers Gallavia's implementations of the shared service interfaces with the Xamarin.Forms
 * DependencyService. Inject must run before anything resolves these interfaces. The environment
 * registered here can later be swapped through the registered EnvironmentConfigsInjectionService.
 */
using JalbeRa.Definitions.Services;
using JalbeRa.Services;
using Rentatix.Services.AppConfigs;
using Rentatix.Services.Gallavia.AppConfigs;
using Rentatix.Services.Gallavia.BuildConfigs;
using Rentatix.Services.Gallavia.Constants;
using Rentatix.Services.Gallavia.EnvironmentConfigs;
using Rentatix.Services.Gallavia.Events;
using Rentatix.Services.Gallavia.FeatureToggles;
using Rentatix.Services.BuildConfigs;
using Rentatix.Services.Constants;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Services.Enums;
using Rentatix.Services.Events;
using Rentatix.Services.FeatureToggles;
using Xamarin.Forms;

namespace Rentatix.Services.Gallavia
{
    public static class DependencyInjection
    {
        public static void Inject(bool useFakeData = false)
        {
            DependencyService.Register<IAppConfigsService, AppConfigsService>();
            DependencyService.Register<IStoreBanner, StoreBanner>();
            DependencyService.RegisterSingleton<IFeatureTogglesService>(new FeatureTogglesProdService());
            DependencyService.Register<IBuildConfigsService, BuildConfigsProdService>();
            // A false useFakeData gives PROD and a true one gives FakeData, both served by the
            // PROD configuration class.
            DependencyService.RegisterSingleton<IEnvironmentConfigsService>(new EnvironmentConfigsPRODService { Environment = useFakeData ? EnvironmentEnum.FakeData : EnvironmentEnum.PROD });
            DependencyService.Register<IEnvironmentConfigsInjectionService, EnvironmentConfigsInjectionService>();

            // One instance backs both event interfaces, so resolving either returns the same
            // object and its state.
            var eventsService = new EventsService();
            DependencyService.RegisterSingleton<IJalbeRaEventsService>(eventsService);
            DependencyService.RegisterSingleton<IEventsService>(eventsService);
        }
    }
}
