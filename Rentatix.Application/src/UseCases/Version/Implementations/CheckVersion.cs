/*
 * Asks the app-management API whether the installed version on this platform is still allowed, and
 * turns the answer into a CheckVersionViewModel. The API call runs under the resiliency service's
 * timeout and retry policies, and the version repository then supplies how often this active
 * version has been validated, which is compared with a configured maximum. Any exception along the
 * way is reported and returned inside the view model rather than thrown, so callers read the
 * outcome from its state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Services;
using Rentatix.Application.ViewModels.AppManagement;
using Rentatix.Services.AppConfigs;
using Rentatix.Definitions.Enums;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.AppManagement;
using Xamarin.Forms;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.Gateways;

namespace Rentatix.Application.UseCases.Version.Implementations
{
    public class CheckVersion : ICheckVersion
    {
        static IAppManagementApiGateway _appManagementApiGateway => DependencyService.Get<IAppManagementApiGateway>();
        static IVersionTrackingService _versionTrackingService => DependencyService.Get<IVersionTrackingService>();

        static IVersionRepository _versionRepository => DependencyService.Get<IVersionRepository>();

        static IAppConfigsService _appConfigsService => DependencyService.Get<IAppConfigsService>();
        static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        static IReportingErrorService _reportingService => DependencyService.Get<IReportingErrorService>();

        public Task<CheckVersionViewModel> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            return Task.Run(async () =>
            {
                try
                {
                    var checkVersionModel = await _resiliencyService.TimeoutRetryPoliciesExecute(async () =>
                    {
                        // The current version comes from version tracking and the platform from
                        // Device.RuntimePlatform, so the server answers for this install.
                        return await _appManagementApiGateway.CheckVersionAsync(_versionTrackingService.CurrentVersion, Device.RuntimePlatform, cancellationToken);
                    }, cancellationToken);

                    var versionModel = await _versionRepository.GetAsync(checkVersionModel.ActiveVersion);

                    // A forced update is relaxed once its count, raised by
                    // IncreaseVersionValidationCount, reaches the maximum: with a maximum of 3 and
                    // a stored count of 3 the result is ValidUse, while a count of 2 passes the
                    // forced answer through.
                    if(checkVersionModel.RequiredAction == RequiredActionEnum.Forced)
                    {
                        if (versionModel.ValidationCount >= _appConfigsService.MaximumUpdateValidationCount)
                        {
                            return new CheckVersionViewModel(VersionStateEnum.ValidUse);
                        }
                    }

                    return new CheckVersionViewModel(checkVersionModel);
                }
                catch (Exception exception)
                {
                    // The error is reported before the view model is built, so it is both logged
                    // and visible to the caller through HasException.
                    await _reportingService.ReportAsync(exception);
                    return new CheckVersionViewModel(exception);
                }
            });
        }
    }
}
