/*
 * Decides whether the app has been idle longer than allowed. It compares the time since the last
 * saved sleep timestamp with MaxIdleDelay from the features API.
 */
using JalbeRa.Services;
using Rentatix.Application.Data;
using Rentatix.Application.Gateways;
using Rentatix.Application.Helpers;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Definitions.Models.Features;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.AppManagement.Implementations
{
    public class VerifyDelayExpiration : IVerifyDelayExpiration
    {
        private static IFeaturesApiGateway _featuresApiGateway => DependencyService.Get<IFeaturesApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static IReportingErrorService _reportingService => DependencyService.Get<IReportingErrorService>();
        private static AppSessionData _appSessionData => DependencyService.Get<AppSessionData>();

        public async Task<bool> ExecuteAsync(CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                // Default features used when the fetch fails. The failure is reported and the
                // check still runs on these values.
                FeaturesModel features = new FeaturesModel(new GenericFeaturesModel(-1));
                try
                {
                    // The gateway call runs under the resiliency service's network policies and
                    // receives the cancellation token.
                    features = await _resiliencyService.NetworkPoliciesExecute(() => _featuresApiGateway.GetFeaturesAsync(cancellationToken), cancellationToken);
                }
                catch (Exception exception)
                {
                    await _reportingService.ReportAsync(exception);
                }

                // Elapsed local time since the last sleep, truncated to whole seconds. 90.7 s
                // gives 90, which with a MaxIdleDelay of 60 returns true. Exactly 60 returns false
                // because the comparison is strict.
                var idleSeconds = (int)(DateTime.Now - _appSessionData.GetLastSleepTimestamp()).TotalSeconds;

                // Verify if the last sleep was after the delay
                return idleSeconds > features.GenericFeatures.MaxIdleDelay;
            });
        }
    }
}
