using JalbeRa.Definitions.Services;
using JalbeRa.Resources.TranslateService;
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
            // version check services, which App and the loading page listen to, and the translate
            // service, which holds the language the app runs in.
            var eventsService = global::Xamarin.Forms.DependencyService.Get<IEventsService>();
            var checkVersionService = global::Xamarin.Forms.DependencyService.Get<ICheckVersionService>();
            var translateService = global::Xamarin.Forms.DependencyService.Get<ITranslateService>();
            ApplicationRegistry.RegisterDependencies();
            global::Xamarin.Forms.DependencyService.RegisterSingleton<IJalbeRaEventsService>(eventsService);
            global::Xamarin.Forms.DependencyService.RegisterSingleton(eventsService);
            global::Xamarin.Forms.DependencyService.RegisterSingleton(checkVersionService);
            global::Xamarin.Forms.DependencyService.RegisterSingleton(translateService);
        }
    }
}
