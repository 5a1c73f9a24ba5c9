using JalbeRa.Definitions.Services;
using Rentatix.Application.Services.DependenciesService;
using Rentatix.Services;
using Rentatix.Services.Events;

namespace Rentatix.Droid.Services.DependencyService
{
    public class DependenciesService : IDependenciesService
    {
        public void ReloadDependencies()
        {
            // Each call re-runs ApplicationRegistry's full registration, but keeps the events and
            // version check services: App and the loading page listen to these instances.
            var eventsService = global::Xamarin.Forms.DependencyService.Get<IEventsService>();
            var checkVersionService = global::Xamarin.Forms.DependencyService.Get<ICheckVersionService>();
            ApplicationRegistry.RegisterDependencies();
            global::Xamarin.Forms.DependencyService.RegisterSingleton<IJalbeRaEventsService>(eventsService);
            global::Xamarin.Forms.DependencyService.RegisterSingleton(eventsService);
            global::Xamarin.Forms.DependencyService.RegisterSingleton(checkVersionService);
        }
    }
}
