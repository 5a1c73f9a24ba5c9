/*
 * Implements the app-management gateway by handing the version check to a wrapped
 * FakeAppManagementApiGateway through the inherited Flaky method. A lambda is passed, so the fake
 * call runs only when Flaky invokes it.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.AppManagement;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.AppManagement
{
    public class FakeFlakyAppManagementApiGateway : BaseFlakyApiGateway, IAppManagementApiGateway
    {
        /// <summary>
        /// One fake instance per flaky gateway, built in the constructor.
        /// </summary>
        private readonly FakeAppManagementApiGateway _fakeAppManagementApiGateway;
        public FakeFlakyAppManagementApiGateway()
        {
            _fakeAppManagementApiGateway = new FakeAppManagementApiGateway();
        }

        public Task<CheckVersionModel> CheckVersionAsync(string version, string platform, CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeAppManagementApiGateway.CheckVersionAsync(version, platform, cancellationToken));
        }
    }
}
