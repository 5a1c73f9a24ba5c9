/*
 * Fakes the version check by waiting 25 milliseconds, which the token can cancel, then asking
 * FakeAppManagementApiData for the result for the given version.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.AppManagement;
using Rentatix.Gateway.APIClient.FakeData;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.AppManagement
{
    public class FakeAppManagementApiGateway : IAppManagementApiGateway
    {
        /// <summary>
        /// Milliseconds of simulated latency per call.
        /// </summary>
        protected const int FakeDelayDuration = 25;

        public virtual async Task<CheckVersionModel> CheckVersionAsync(string version, string platform, CancellationToken cancellationToken = default)
        {
            await Task.Delay(FakeDelayDuration, cancellationToken);
            return FakeAppManagementApiData.Instance.CheckVersion(version);
        }
    }
}
