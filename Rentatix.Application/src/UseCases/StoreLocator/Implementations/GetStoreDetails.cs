/*
 * Builds the view model for one store's detail screen by fetching the store's details and social
 * media links through the API gateway, each call wrapped in the resiliency service's app-token
 * policies. The results are combined with the saved favorite store. When a user location is
 * supplied, a distance-matrix request from that location to the store's coordinates sets the
 * distance. Phone support is checked last.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using JalbeRa.Services;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Application.Services.StoresService;
using Rentatix.Definitions.Models.StoreLocator;


namespace Rentatix.Application.UseCases.StoreLocator.Implementations
{
    public class GetStoreDetails : IGetStoreDetails
    {
        /// <summary>
        /// Each of these properties resolves the service from DependencyService every time it is
        /// read, so nothing is cached in this class.
        /// </summary>
        private static IApiGateway _apiGateway => DependencyService.Get<IApiGateway>();

        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();

        private static IPhoneAvailabilityService _phoneAvailabilityService => DependencyService.Get<IPhoneAvailabilityService>();

        private static IFavoriteStoreService _favoriteStoreService => DependencyService.Get<IFavoriteStoreService>();

        public async Task<StoreDetailsViewModel> ExecuteAsync(string number, Xamarin.Essentials.Location location, CancellationToken cancellationToken)
        {
            // The whole sequence runs on a thread-pool task, and each await finishes before the
            // next request starts, so the calls run one after another.
            return await Task.Run(async () =>
            {
                var storeDetailsModel = await _resiliencyService.AppTokenPoliciesExecute(async () => await _apiGateway.GetStoreDetailsAsync(number, cancellationToken), cancellationToken);
                var socialMediaLinkModels = await _resiliencyService.AppTokenPoliciesExecute(async () => await _apiGateway.GetStoreSocialMediaLinksAsync(number, cancellationToken), cancellationToken);

                var favoriteStore = await _favoriteStoreService.GetFavoriteStoreAsync(cancellationToken);

                // Only the first link of type FACEBOOK is passed, or null if there is none. A
                // missing favorite store gives a null store number.
                var storeDetailsViewModel = new StoreDetailsViewModel(storeDetailsModel, socialMediaLinkModels.FirstOrDefault(x => x.Type == Definitions.Models.Stores.SocialMediaType.FACEBOOK), favoriteStore?.StoreNumber);

                if (location != null)
                {
                    var calculateMatrix = await CalculateMatrixAsync(location, new Xamarin.Essentials.Location((double)storeDetailsViewModel.Latitude, (double)storeDetailsViewModel.Longitude), cancellationToken);
                    // Reads the single entry of the one-origin, one-destination matrix, divides it
                    // by 1000 and rounds to two decimals, so 1500 becomes 1.5. Without a location,
                    // Distance is left unset.
                    storeDetailsViewModel.Distance = Math.Round(calculateMatrix.Matrix.Distances[0] / 1000d, 2);
                }


                storeDetailsViewModel.IsPhoneSupported = await _phoneAvailabilityService.IsDeviceSupportedAsync();
                return storeDetailsViewModel;
            });
        }

        /// <summary>
        /// Wraps each location in a one-element list, so the returned matrix holds exactly one
        /// distance.
        /// </summary>
        private Task<CalculateMatrixModel> CalculateMatrixAsync(Xamarin.Essentials.Location location, Xamarin.Essentials.Location storeLocation, CancellationToken cancellationToken)
        {
            return _resiliencyService.AppTokenPoliciesExecute(async () =>
            {
                return await _apiGateway.CalculateMatrixAsync(
                    new System.Collections.Generic.List<Xamarin.Essentials.Location>()
                    {
                        location
                    },
                    new System.Collections.Generic.List<Xamarin.Essentials.Location>()
                    {
                        storeLocation
                    }, cancellationToken);
            }, cancellationToken);
        }
    }
}
