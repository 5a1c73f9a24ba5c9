using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Services;
using Rentatix.Definitions.Models.StoreLocator;
using Rentatix.Gateway.APIClient.Gateways.Implementations;
using Rentatix.Services.FakeDataConfigs;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Rentatix.Tests.Application
{
    /// <summary>The app's DependencyService is global: these tests run alone.</summary>
    [CollectionDefinition(nameof(AppLayers), DisableParallelization = true)]
    public class AppLayers
    {
        /// <summary>
        /// Registers the non-UI parts as the app's composition root does, in the FakeData
        /// environment, over a new app data folder (so the SQLite repositories start empty).
        /// Only the platform services of the Android head get test doubles.
        /// </summary>
        public static void Start()
        {
            TestPlatform.Ensure();

            FileSystem.AppDataDirectory = Path.Combine(Path.GetTempPath(), "rentatix-app-" + Guid.NewGuid().ToString("N"));
            FakeDataConfigs.UseFakeData = true;

            global::JalbeRa.DependencyInjection.Inject();
            global::Rentatix.Resources.DependencyInjection.Inject();
            global::Rentatix.Resources.Gallavia.DependencyInjection.Inject();
            global::Rentatix.Services.DependencyInjection.Inject();
            global::Rentatix.Services.Gallavia.DependencyInjection.Inject(true);
            global::Rentatix.Gateway.APIClient.DependencyInjection.Inject(true);
            global::Rentatix.Dal.FileStorage.DependencyInjection.Inject();
            global::Rentatix.Application.DependencyInjection.Inject(true);

            DependencyService.RegisterSingleton<IPhoneAvailabilityService>(new NoPhone());
        }

        public static T Get<T>() where T : class => DependencyService.Get<T>();

        class NoPhone : IPhoneAvailabilityService
        {
            public Task<bool> IsDeviceSupportedAsync() => Task.FromResult(false);
        }

        /// <summary>The fake store gateway, with road distances that decrease along the list.</summary>
        public class DecreasingDistances : FakeApiGateway
        {
            public override Task<CalculateMatrixModel> CalculateMatrixAsync(List<Location> origins, List<Location> destinations, CancellationToken cancellationToken = default) =>
                Task.FromResult(new CalculateMatrixModel("matrix", new MatrixModel(1, destinations.Count, null,
                    destinations.Select((x, i) => (destinations.Count - i) * 1000).ToList())));
        }
    }
}
