/*
 * Raises by one the stored validation count of the version the server reports as active, the count
 * that CheckVersion compares with its configured maximum. It queries the app-management API with
 * the current version and platform, reads that version's record from the repository, increments it
 * and saves it back. Errors are reported and swallowed, so callers never see a failure.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Services;
using Rentatix.Application.Repositories;
using Rentatix.Application.Gateways;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Version.Implementations
{
    public class IncreaseVersionValidationCount : IIncreaseVersionValidationCount
    {
        static IAppManagementApiGateway _appManagementApiGateway => DependencyService.Get<IAppManagementApiGateway>();
        static IVersionTrackingService _versionTrackingService => DependencyService.Get<IVersionTrackingService>();

        static IVersionRepository _versionRepository => DependencyService.Get<IVersionRepository>();
        static IReportingErrorService _reportingErrorService => DependencyService.Get<IReportingErrorService>();

        public async Task ExecuteAsync(CancellationToken cancellationToken = default)
        {
            await Task.Run(async () =>
            {
                try
                {
                    // Unlike CheckVersion, this call is not wrapped in the resiliency policies, so
                    // one failed request ends the attempt and leaves the count unchanged.
                    var checkVersionModel = await _appManagementApiGateway.CheckVersionAsync(_versionTrackingService.CurrentVersion, Device.RuntimePlatform, cancellationToken);
                    var versionModel = await _versionRepository.GetAsync(checkVersionModel.ActiveVersion);
                    versionModel.ValidationCount += 1;

                    await _versionRepository.SaveAsync(versionModel);
                }
                catch (Exception exception)
                {
                    await _reportingErrorService.ReportAsync(exception);
                }

                return;
            });
        }
    }
}
