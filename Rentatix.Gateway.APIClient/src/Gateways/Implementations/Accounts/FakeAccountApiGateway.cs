/*
 * Stands in for the account API by serving in-memory data from FakeApiData and FakeAccountApiData
 * after a short delay, so callers can run without a server.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Accounts;
using Rentatix.Gateway.APIClient.FakeData;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Accounts
{
    public class FakeAccountApiGateway : IAccountApiGateway
    {
        /// <summary>
        /// Delay in milliseconds before every fake answer. The token passed to Task.Delay lets a
        /// cancellation end the wait early.
        /// </summary>
        protected const int FakeDelayDuration = 25;

        public virtual async Task<CustomerInformationModel> GetCustomerAsync(string username, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            // Reads under a lock on the Customers collection itself, so any other code locking
            // that object is serialized with this read. An unknown username leaves customer at its
            // default value.
            lock (FakeApiData.Instance.Customers)
            {
                FakeApiData.Instance.Customers.TryGetValue(username, out var customer);
                return customer;
            }
        }

        public virtual async Task<List<CountryModel>> GetCountriesAndProvincesAsync(CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return FakeAccountApiData.Instance.GetCountries();
        }

        public virtual async Task<bool> ValidateUserLoggedAsync(CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return FakeAccountApiData.Instance.ValidateUserLogged('V');
        }
    }
}
