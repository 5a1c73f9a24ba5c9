/*
 * Exposes the same gateway interface as FakeApiGateway by forwarding every call to a private
 * instance of it through the inherited Flaky helper. Each method hands Flaky a lambda rather than
 * a started task, so Flaky controls when the fake call runs. The arguments and cancellation token
 * are captured unchanged. No data or state is kept here apart from the inner gateway.
 */
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Definitions.Models.StoreLocator;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations
{
	public class FakeFlakyApiGateway : BaseFlakyApiGateway, IApiGateway
	{
		/// <summary>
		/// The gateway is held as a field rather than inherited, so FakeApiGateway's virtual
		/// methods are not overridden here and calls reach it only through these wrappers.
		/// </summary>
		private readonly FakeApiGateway _fakeApiGateway;

		public FakeFlakyApiGateway()
		{
			// Each wrapper owns its own inner gateway, so its authentication token differs from
			// that of any other wrapper instance.
			_fakeApiGateway = new FakeApiGateway();
		}

		public Task<int> GetLatestVersionAsync(CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeApiGateway.GetLatestVersionAsync(cancellationToken));
		}

		public Task<string> GetAuthentificationToken(CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeApiGateway.GetAuthentificationToken(cancellationToken));
		}

		public Task<StoreInformationModel> GetStoreAsync(string storeNumber, CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeApiGateway.GetStoreAsync(storeNumber, cancellationToken));
		}

		public Task<List<StoreInformationModel>> GetStoresAsync(CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeApiGateway.GetStoresAsync(cancellationToken));
		}

		public Task<List<StoreInformationModel>> GetStoresByDistanceAsync(double latitude, double longitude, double distanceLimit, double storeLimit, CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeApiGateway.GetStoresByDistanceAsync(latitude, longitude, distanceLimit, storeLimit, cancellationToken));
		}

		public Task<CalculateMatrixModel> CalculateMatrixAsync(List<Xamarin.Essentials.Location> origins, List<Xamarin.Essentials.Location> destinations, CancellationToken cancellationToken = default)
		{
            // origins and destinations are captured by reference, so changes made to the lists
            // before the lambda runs are seen by the inner call.
            return Flaky(() => _fakeApiGateway.CalculateMatrixAsync(origins, destinations, cancellationToken));
		}

		public Task<List<StoreSocialMediaLinkModel>> GetStoreSocialMediaLinksAsync(string number, CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeApiGateway.GetStoreSocialMediaLinksAsync(number, cancellationToken));
		}

		public Task<StoreDetailsModel> GetStoreDetailsAsync(string number, CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeApiGateway.GetStoreDetailsAsync(number, cancellationToken));
		}

		public Task<ServiceInformationModel> GetAllServicesAsync(CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeApiGateway.GetAllServicesAsync(cancellationToken));
		}

		public Task<List<FilteredStoreModel>> GetFilteredStoresAsync(List<string> filters, CancellationToken cancellationToken = default)
		{
			return Flaky(() => _fakeApiGateway.GetFilteredStoresAsync(filters, cancellationToken));
		}
	}
}
