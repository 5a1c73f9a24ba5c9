/*
 * Calls the account endpoints over Flurl and maps the JSON responses to domain models. Each
 * request is an empty-body POST wrapped in ApiGatewayHelper.HandleHttpExceptionsAsync. The
 * customer and login checks use the authenticated client, while the country list uses the
 * anonymous client. Both clients come from an IApiClientFactory resolved through
 * DependencyService.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Flurl.Http;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Accounts;
using Rentatix.Gateway.APIClient.Models;
using Rentatix.Gateway.APIClient.Models.Accounts;
using Xamarin.Forms;
using System.Net.Http;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Accounts
{
    public class AccountApiGateway : IAccountApiGateway
    {
        /// <summary>
        /// Expression-bodied, so the factory is looked up through DependencyService on every access
        /// rather than held in a field.
        /// </summary>
        private static IApiClientFactory _clientFactory => DependencyService.Get<IApiClientFactory>();

        public virtual async Task<CustomerInformationModel> GetCustomerAsync(string username, CancellationToken cancellationToken = default)
        {
            var response = await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                return await _clientFactory
                    .AuthenticatedClient
                    .Request("account/GetCustomer")
                    .PostAsync(null, cancellationToken, HttpCompletionOption.ResponseContentRead)
                    .ReceiveJson<CustomerInformationResponseModel>();
            });
            // The null-conditional gives a null model when the wrapped call yields no response.
            return response?.ToModel();
        }

        public virtual async Task<List<CountryModel>> GetCountriesAndProvincesAsync(CancellationToken cancellationToken = default)
        {
            var response = await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                return await _clientFactory
                    .AnonymousClient
                    .Request("account/GetCountriesAndProvinces")
                    .PostAsync(null, cancellationToken, HttpCompletionOption.ResponseContentRead)
                    .ReceiveJson<GetCountriesAndProvincesResponseModel>();
            });
            // A missing Countries list becomes an empty list, so this step never hands back null.
            return response.Countries?.ConvertAll(country => country.ToModel()) ?? new List<CountryModel>();
        }

        public virtual async Task<bool> ValidateUserLoggedAsync(CancellationToken cancellationToken = default)
        {
            var response = await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
            {
                return await _clientFactory
                    .AuthenticatedClient
                    .Request("account/ValidateUserLogged")
                    .PostAsync(null, cancellationToken, HttpCompletionOption.ResponseContentRead)
                    .ReceiveJson<BaseApiResponse>();
            });
            // Counts as logged in only when the status character is 'V' and no rule violations
            // came back. For example, status 'V' with one violation gives false, and any other
            // status gives false.
            return (response.Status == 'V' && response.RuleViolations.Count == 0);
        }
    }
}
