/*
 * Fetches the tile content for a location through the network resiliency policy and wraps it in a
 * view model. Any failure yields an empty view model instead of an exception, and only failures
 * that are not cancellations are sent to error reporting.
 */
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Contents;
using JalbeRa.Services;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Contents.Implementations
{
    public class GetTileCollection : IGetTileCollection
    {
        private static IContentApiGateway _contentGateway => DependencyService.Get<IContentApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static IReportingErrorService _reportingService => DependencyService.Get<IReportingErrorService>();

        public async Task<TileCollectionViewModel> ExecuteAsync(string location, CancellationToken cancellationToken = default)
        {
            return await Task.Run(async () =>
            {
                try
                {
                    return new TileCollectionViewModel(await _resiliencyService.NetworkPoliciesExecute(
                        async () => await _contentGateway.GetTileLocationAsync(location, cancellationToken), cancellationToken));
                }
                catch (Exception e)
                {
                    // Cancellation happens when a caller aborts, so it is turned into an empty
                    // result without being reported.
                    if (!(e is TaskCanceledException || e is OperationCanceledException))
                    {
                        await _reportingService.ReportAsync(e);
                    }   
                    
                    // Callers get this same empty view model for both cancellation and reported
                    // errors, so the return value does not tell them apart.
                    return new TileCollectionViewModel();                    
                }
            });
        } 
    }
}
