/*
 * Contract for a version check that takes version and platform strings and returns a
 * CheckVersionModel.
 */
using Rentatix.Definitions.Models.AppManagement;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Gateways
{
    public interface IAppManagementApiGateway
    {
        Task<CheckVersionModel> CheckVersionAsync(string version, string platform, CancellationToken cancellationToken = default);
    }
}
