/*
 * Contract for account API calls: customer lookup, the country and province list, and a logged-in
 * check, each with an optional cancellation token.
 */
using Flurl.Http;
using Rentatix.Definitions.Models.Accounts;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Gateways
{
    public interface IAccountApiGateway
    {
        /// <summary>
        /// UserCache passes the cached email as the username.
        /// </summary>
        Task<CustomerInformationModel> GetCustomerAsync(string username, CancellationToken cancellationToken = default);
        Task<List<CountryModel>> GetCountriesAndProvincesAsync(CancellationToken cancellationToken = default);
        Task<bool> ValidateUserLoggedAsync(CancellationToken cancellationToken = default);
    }
}
