/*
 * Calls the store-locator and localisation HTTP endpoints through Flurl and maps their JSON
 * replies to application models with ToModel. Each method runs its request inside
 * ApiGatewayHelper.HandleHttpExceptionsAsync, so every HTTP failure goes through that helper's
 * error reporting, service-unavailable event and error-message handling. The clients come from an
 * IApiClientFactory looked up in Xamarin's DependencyService: CalculateMatrixAsync uses Client and
 * every other method uses StoreLocatorClient. Most requests are POSTs with small anonymous JSON
 * bodies. The class keeps no state of its own, so the methods can be called in any order.
 */
using Flurl.Http;
using Microsoft.IdentityModel.JsonWebTokens;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.StoreLocator;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Gateway.API.Gateways.Implementations;
using Rentatix.Gateway.APIClient.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations
{
    public class ApiGateway : IApiGateway
    {
		/// <summary>
		/// Expression-bodied, so the factory is looked up in DependencyService on each use rather
		/// than cached; it must be registered before any gateway call.
		/// </summary>
		static IApiClientFactory _clientFactory => DependencyService.Get<IApiClientFactory>();
		/// <summary>
		/// Supplies the current language whose two-letter code goes into the CalculateMatrix route.
		/// </summary>
		static JalbeRa.Resources.TranslateService.ITranslateService _translateService => DependencyService.Get<JalbeRa.Resources.TranslateService.ITranslateService>();

        public virtual async Task<int> GetLatestVersionAsync(CancellationToken cancellationToken = default)
        {
            // A plain GET; the reply is read as LatestVersionResponseModel and only its integer
            // Version is returned.
            var response = await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
                await _clientFactory.StoreLocatorClient.Request("latest-version")
                    .GetJsonAsync<LatestVersionResponseModel>(cancellationToken: cancellationToken));

            return response.Version;
        }

        public virtual async Task<string> GetAuthentificationToken(CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                // POST with no body; the token is read from the reply's Jwt field.
                var jwtResponse = await _clientFactory.StoreLocatorClient.Request("jwt")
                                                .PostAsync()
                                                .ReceiveJson<JwtResponse>();

                // Constructing JsonWebToken parses the string, so a malformed token throws here
                // instead of being returned; the parsed object itself is discarded.
                new JsonWebToken(jwtResponse.Jwt);
                return jwtResponse.Jwt;
            });
        }

        public virtual async Task<StoreInformationModel> GetStoreAsync(string storeNumber, 
            CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                var apiResponse = await _clientFactory.StoreLocatorClient.Request("LoadOneStoreInfosBH")
                    .PostJsonAsync(new { storeNumber }, cancellationToken)
                    .ReceiveJson<GetStoreResponse>();

                // SingleOrDefault gives null when the reply lists no store; with more than one it
                // throws InvalidOperationException, which passes through the helper unchanged
                // because the helper only catches FlurlHttpException.
                return apiResponse.Stores.SingleOrDefault()?.ToModel();
            });
        }

        public virtual async Task<List<StoreInformationModel>> GetStoresAsync(CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                // Posts a null body, so the whole store list is requested with no parameters; each
                // entry is mapped with ToModel in reply order.
                var apiResponse = await _clientFactory.StoreLocatorClient.Request("LoadStoreInfosBH")
                    .PostAsync(null, cancellationToken)
                    .ReceiveJson<GetStoresResponse>();

                return apiResponse.Stores.Select(x => x.ToModel()).ToList();
            });
        }

        public virtual async Task<List<StoreInformationModel>> GetStoresByDistanceAsync(double latitude, 
                                                                                        double longitude, 
                                                                                        double distanceLimit, 
                                                                                        double storeLimit, 
                                                                                        CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                // The anonymous type's property names become the JSON field names, so renaming
                // these parameters changes the request the server receives.
                var apiResponse = await _clientFactory.StoreLocatorClient.Request("LoadStoreByDistanceBH")
                    .PostJsonAsync(new { latitude, longitude, distanceLimit, storeLimit }, cancellationToken)
                    .ReceiveJson<GetStoresByDistanceResponse>();

                return apiResponse.Stores.Select(x => x.ToModel()).ToList();
            });
        }

        public virtual async Task<CalculateMatrixModel> CalculateMatrixAsync(List<Location> origins,
                                                                             List<Location> destinations,
                                                                             CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                // Unlike the other calls this uses Client, not StoreLocatorClient, and puts the
                // language in the path: with English active the route is
                // localisation/en/CalculateMatrix. Each location is reduced to a
                // latitude/longitude pair.
                var apiResponse = await _clientFactory.Client.Request($"localisation/{_translateService.Language.TwoLetterISOLanguageName}/CalculateMatrix")
                    .PostJsonAsync(new {
                        origins = origins.Select(x => new { latitude = x.Latitude, longitude = x.Longitude }),
                        destinations = destinations.Select(x => new { latitude = x.Latitude, longitude = x.Longitude })
                    }, cancellationToken)
                    .ReceiveJson<CalculateMatrixResponseModel>();
                return apiResponse.ToModel();
            });
        }

        public virtual async Task<List<StoreSocialMediaLinkModel>> GetStoreSocialMediaLinksAsync(string number, 
                                                                                                 CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                var socialMediaLinksResult = await _clientFactory.StoreLocatorClient.Request("GetStoreSocialMediasLinks")
                    .PostJsonAsync(new { storeNumber = number }, cancellationToken)
                    .ReceiveJson<GetStoreSocialMediaResultResponse>();

                //On prends aussi le first or default même si on attends une seulle liste de media contenant que les facebook url pour ne pas avoir d'erreur en cas de probleme avec l'API
                var socialMediaLinks = socialMediaLinksResult.Results.FirstOrDefault();

                // When Results is empty, socialMediaLinks is null and the ?? yields an empty list
                // instead of null.
                return socialMediaLinks?.StoreSocialMediaLinks.Select(x => x.ToModel()).ToList() ?? new List<StoreSocialMediaLinkModel>();
            });
        }

        public virtual async Task<StoreDetailsModel> GetStoreDetailsAsync(string number, 
                                                                          CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                // This endpoint expects the store number under the key nummag, not storeNumber as
                // in GetStoreAsync.
                var storeInformation = await _clientFactory.StoreLocatorClient.Request("LoadStoreServicesInfos")
                    .PostJsonAsync(new { nummag = number }, cancellationToken)
                    .ReceiveJson<GetStoreDetailsResponse>();

                return storeInformation.StoreDetails.ToModel();
            });
        }

        public virtual async Task<ServiceInformationModel> GetAllServicesAsync(CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                // Sends a null JSON body; the reply holds a single ServiceInformation object,
                // which is mapped and returned instead of a list.
                var servicesInformations = await _clientFactory.StoreLocatorClient.Request("LoadAllServicesInfos")
                    .PostJsonAsync(null, cancellationToken)
                    .ReceiveJson<GetAllServiceInformationResponseModel>();

                return servicesInformations.ServiceInformation.ToModel();
            });
        }

        /// <summary>
        /// Not virtual, unlike the other methods, so subclasses cannot override it.
        /// </summary>
        public async Task<List<FilteredStoreModel>> GetFilteredStoresAsync(List<string> filters,
                                                                           CancellationToken cancellationToken = default)
        {
            return await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                var listFilteredStores = await _clientFactory.StoreLocatorClient.Request("GetFilteredStores")
                    .PostJsonAsync(new { filters = filters }, cancellationToken)
                    .ReceiveJson<GetFilteredStoresResponseModel>();

                // Returns one FilteredStoreModel per returned store, in reply order.
                return listFilteredStores.Stores.Select(x => x.ToModel()).ToList();
            });
        }
    }
}
