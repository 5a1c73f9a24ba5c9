/*
 * Serves canned store data in place of the remote API: each method awaits a fixed delay that
 * honours the cancellation token, then reads FakeApiData.Instance or computes its result locally.
 * Listings, details and filters all read FakeApiData.Instance.Stores. The version comes from the
 * environment config service, and the token is made once per gateway.
 */
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Definitions.Models.StoreLocator;
using Rentatix.Services.EnvironmentConfigs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Rentatix.Gateway.APIClient.FakeData;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations
{
    public class FakeApiGateway : IApiGateway
    {
        /// <summary>
        /// Milliseconds each method waits first; cancelling the token throws TaskCanceledException
        /// before any data is read.
        /// </summary>
        protected const int FakeDelayDuration = 250;
        /// <summary>
        /// Resolved through DependencyService on every access rather than cached.
        /// </summary>
        protected static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();

        /// <summary>
        /// Format N gives 32 hex digits without hyphens; it is made once per instance, so one
        /// gateway always returns the same token.
        /// </summary>
        protected readonly string _token = string.Format("{0:N}", Guid.NewGuid());

        public virtual async Task<int> GetLatestVersionAsync(CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return _environmentConfigsService.APIVersion;
        }

        public virtual async Task<string> GetAuthentificationToken(CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return _token;
        }

        public virtual async Task<StoreInformationModel> GetStoreAsync(string storeNumber, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            return FakeApiData.Instance.GetStoreInformation(storeNumber);
        }

        public virtual async Task<List<StoreInformationModel>> GetStoresAsync(CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return FakeApiData.Instance.Stores.Values.Select(x => x.Information).ToList();
        }

        public virtual async Task<List<StoreInformationModel>> GetStoresByDistanceAsync(double latitude, double longitude, double distanceLimit, double storeLimit, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return FakeApiData.Instance.Stores.Values.Select(x => x.Information).ToList();
        }

        public virtual async Task<CalculateMatrixModel> CalculateMatrixAsync(List<Xamarin.Essentials.Location> origins, List<Xamarin.Essentials.Location> destinations, CancellationToken cancellationToken = default)
        {
            // An empty origins list makes origins[0] throw ArgumentOutOfRangeException, and the
            // int cast truncates each distance to whole metres.
            await Task.Delay(FakeDelayDuration, cancellationToken);
            // One row from the first origin: the straight-line distance in metres to each
            // destination, in the destinations' order.
            var distances = destinations.Select(x => (int)DistanceInMetres(origins[0], x)).ToList();
            return new CalculateMatrixModel
            {
                Id = FakeApiData.Instance.CalculateMatrix.Id,
                Matrix = new MatrixModel(1, distances.Count, distances, distances),
            };
        }

        /// <summary>
        /// Haversine distance on a sphere of radius 6,371,000 m. Example: two points at the same
        /// longitude with latitudes one degree apart give a central angle of π/180 rad, about
        /// 111,195 m, which CalculateMatrixAsync truncates to 111194.
        /// </summary>
        private static double DistanceInMetres(Location from, Location to)
        {
            double Radians(double degrees) => degrees * Math.PI / 180d;
            var a = Math.Pow(Math.Sin(Radians(to.Latitude - from.Latitude) / 2), 2)
                    + Math.Cos(Radians(from.Latitude)) * Math.Cos(Radians(to.Latitude)) * Math.Pow(Math.Sin(Radians(to.Longitude - from.Longitude) / 2), 2);
            return 6371000d * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        public virtual async Task<List<StoreSocialMediaLinkModel>> GetStoreSocialMediaLinksAsync(string number, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            // The number is not used; First takes whichever entry enumerates first and throws
            // InvalidOperationException when SocialMedias is empty.
            return FakeApiData.Instance.SocialMedias.First().Value.StoreSocialMediaLinks.Select(x => x.ToModel()).ToList();
        }

        public virtual async Task<StoreDetailsModel> GetStoreDetailsAsync(string number, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            // Serialises this lookup with any other code that locks the same dictionary.
            lock (FakeApiData.Instance.Stores)
            {
                // An unknown number leaves store at its default (null), which is returned instead
                // of an exception.
                FakeApiData.Instance.Stores.TryGetValue(number, out var store);

                return store;
            }
        }

        public virtual async Task<ServiceInformationModel> GetAllServicesAsync(CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);

            lock (FakeApiData.Instance.ServiceInformation)
            {
                return FakeApiData.Instance.ServiceInformation;
            }
        }

        public virtual async Task<List<FilteredStoreModel>> GetFilteredStoresAsync(List<string> filters, CancellationToken cancellationToken = default)
        {
            // Filter ids are matched against Id.ToString() strings. An empty filters list passes
            // All, so every store is listed, and the lazy id sequence is walked again for each
            // filter. Example: filters 3 and 7 match a store with service 3 under GeneralServices
            // and service 7 in a CosmeticsBrands subsection.
            await Task.Delay(FakeDelayDuration, cancellationToken);

            // A store is listed when its services, brands and sections offer every filter id.
            return FakeApiData.Instance.Stores.Values
                .Where(x => filters.All(new[] { x.GeneralServices, x.ProfessionalServices, x.CosmeticsBrands }.SelectMany(ServiceIds).Contains))
                .Select(x => new FilteredStoreModel(x.Information.StoreNumber)).ToList();
        }

        /// <summary>
        /// Direct service ids come first, then every id under the sections; a null group or null
        /// list counts as empty.
        /// </summary>
        private static IEnumerable<string> ServiceIds(StoreServiceModel services)
            => (services?.Services ?? new List<ServiceModel>()).Select(x => x.Id.ToString())
                .Concat((services?.SectionsServices ?? new List<SectionServiceModel>()).SelectMany(SectionServiceIds));

        /// <summary>
        /// Goes depth first through subsections; the section itself is read without a null check.
        /// </summary>
        private static IEnumerable<string> SectionServiceIds(SectionServiceModel section)
            => (section.Services ?? new List<ServiceModel>()).Select(x => x.Id.ToString())
                .Concat((section.SubsectionsServices ?? new List<SectionServiceModel>()).SelectMany(SectionServiceIds));
    }
}
