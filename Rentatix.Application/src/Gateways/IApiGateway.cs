/*
 * Contract for version, token and store API calls, returning store models, distance matrices,
 * social links, details, services and filtered store lists. Every method takes an optional
 * cancellation token.
 */
using Flurl.Http;
using Rentatix.Definitions.Models.StoreLocator;
using Rentatix.Definitions.Models.Stores;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Rentatix.Application.Gateways
{
    public interface IApiGateway
    {
        /// <summary>
        /// The latest version comes back as an int.
        /// </summary>
        Task<int> GetLatestVersionAsync(CancellationToken cancellationToken = default);
        Task<string> GetAuthentificationToken(CancellationToken cancellationToken = default);
        Task<StoreInformationModel> GetStoreAsync(string storeNumber, CancellationToken cancellationToken = default);
        Task<List<StoreInformationModel>> GetStoresAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// The distance limit and the store limit are both doubles, and this contract does not fix
        /// their units.
        /// </summary>
        Task<List<StoreInformationModel>> GetStoresByDistanceAsync(double latitude, double longitude,
            double distanceLimit, double storeLimit, CancellationToken cancellationToken = default);

        /// <summary>
        /// Origins and destinations are Xamarin.Essentials Location values.
        /// </summary>
        Task<CalculateMatrixModel> CalculateMatrixAsync(List<Location> origins, List<Location> destinations,
            CancellationToken cancellationToken = default);

        Task<List<StoreSocialMediaLinkModel>> GetStoreSocialMediaLinksAsync(string number,
            CancellationToken cancellationToken = default);

        Task<StoreDetailsModel> GetStoreDetailsAsync(string number, CancellationToken cancellationToken = default);

        Task<ServiceInformationModel> GetAllServicesAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Filters are passed as a list of strings.
        /// </summary>
        Task<List<FilteredStoreModel>> GetFilteredStoresAsync(List<string> filters,
            CancellationToken cancellationToken = default);
    }
}
