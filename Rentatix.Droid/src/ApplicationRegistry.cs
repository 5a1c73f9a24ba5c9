/*
 * Registers the app's services in two phases: each module's Inject call first, then the Android
 * implementations through Xamarin.Forms DependencyService. MainActivity.OnCreate calls
 * RegisterDependencies after the platform libraries are initialised and before LoadApplication
 * builds the App, so every registration exists before the App is constructed.
 */
using JalbeRa.Droid.Services.Implementations;
using JalbeRa.Services;
using Rentatix.Application.Services.DependenciesService;
using Rentatix.Droid.Services.DependencyService;
using Rentatix.Services.FakeDataConfigs;
using Xamarin.Forms;

namespace Rentatix.Droid
{
    /// <summary>
    /// Composition root of the Gallavia Android app: every part registers its services, then the
    /// Android implementations of the shared interfaces are registered. Runs again on each
    /// environment reload, so FakeDataConfigs.UseFakeData is read at every call.
    /// </summary>
    public static class ApplicationRegistry
    {
        public static void RegisterDependencies()
        {
            // Read once into a local, so the three modules that take the flag all see the same
            // value within one call.
            var useFakeData = FakeDataConfigs.UseFakeData;

            // The modules run in a fixed order: the shared JalbeRa module first, then resources,
            // services, gateway, file storage and application modules, and the Android-specific
            // modules last.
            global::JalbeRa.DependencyInjection.Inject();
            global::Rentatix.Resources.DependencyInjection.Inject();
            global::Rentatix.Resources.Gallavia.DependencyInjection.Inject();
            global::Rentatix.Services.DependencyInjection.Inject();
            global::Rentatix.Services.Gallavia.DependencyInjection.Inject(useFakeData);
            global::Rentatix.Gateway.APIClient.DependencyInjection.Inject(useFakeData);
            global::Rentatix.Dal.FileStorage.DependencyInjection.Inject();
            global::Rentatix.Application.DependencyInjection.Inject(useFakeData);
            global::Rentatix.DependencyInjection.Inject();
            global::Rentatix.Services.Droid.DependencyInjection.Inject();
            global::Rentatix.MapHere.Droid.DependencyInjection.Inject();

            // Register maps each interface to its Android type without creating an instance; the
            // instance is built when Get first asks for it, and registering an interface again
            // replaces the mapping it had.
            DependencyService.Register<IAccessAppSettingsService, AccessAppSettingsService>();
            DependencyService.Register<IAccessibilityService, AccessibilityService>();
            // The handler resolved through this registration is a separate object from the static
            // one MainActivity attaches to the process's exception events.
            DependencyService.Register<IUncaughtExceptionHandler, AndroidUncaughtExceptionHandler>();
            DependencyService.Register<IAndroidWindowSetSoftInputMode, AndroidWindowSetSoftInputMode>();
            DependencyService.Register<IApplicationStoreService, ApplicationStoreService>();
            DependencyService.Register<IBackgroundService, BackgroundService>();
            DependencyService.Register<IBiometricService, BiometricService>();
            DependencyService.Register<IBrightnessService, BrightnessService>();
            DependencyService.Register<INavigationBarService, NavigationBarService>();
            DependencyService.Register<IParentWindowLocatorService, ParentWindowLocatorService>();
            DependencyService.Register<IPhoneAvailabilityService, PhoneAvailabilityService>();
            DependencyService.Register<ISystemBarsService, SystemBarsService>();
            DependencyService.Register<IOrientationService, OrientationService>();

            // Registered last, after every other mapping is in place.
            DependencyService.Register<IDependenciesService, DependenciesService>();
        }
    }
}
