/*
 * Implements the account gateway by sending each call to one private FakeAccountApiGateway through
 * the Flaky method inherited from BaseFlakyApiGateway. Each lambda defers its fake call, so Flaky
 * receives a delegate rather than a running task, and the fake work starts only when Flaky invokes
 * it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Accounts;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Accounts
{
    public class FakeFlakyAccountApiGateway : BaseFlakyApiGateway, IAccountApiGateway
    {
        /// <summary>
        /// Created once in the constructor and shared by all three methods.
        /// </summary>
        private readonly FakeAccountApiGateway _fakeAccountApiGateway;

        public FakeFlakyAccountApiGateway()
        {
            _fakeAccountApiGateway = new FakeAccountApiGateway();
        }

        public Task<CustomerInformationModel> GetCustomerAsync(string username, CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeAccountApiGateway.GetCustomerAsync(username, cancellationToken));
        }

        public Task<List<CountryModel>> GetCountriesAndProvincesAsync(CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeAccountApiGateway.GetCountriesAndProvincesAsync(cancellationToken));
        }

        public Task<bool> ValidateUserLoggedAsync(CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeAccountApiGateway.ValidateUserLoggedAsync(cancellationToken));
        }
    }
}
