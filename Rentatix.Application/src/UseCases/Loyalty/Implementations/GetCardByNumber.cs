/*
 * Fetches a loyalty card through the API gateway under the resiliency service's app-token
 * policies, records the first returned error as a tracking action and wraps the response in a view
 * model.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Extensions;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    /// <summary>
    /// Looks a card up by its number and the postal code it was registered with. Errors come back
    /// in the view model rather than thrown.
    /// </summary>
    public class GetCardByNumber : IGetCardByNumber
    {
        static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        static JalbeRa.Services.ITrackingService _trackingService => DependencyService.Get<JalbeRa.Services.ITrackingService>();

        public async Task<LoyaltyCardInfoViewModel> ExecuteAsync(string cardNumber, string validatePostalCode, Type viewType, CancellationToken cancellationToken = default)
        {
            // Task.Run moves both the call and the building of the view model off the calling
            // thread.
            return await Task.Run(async () =>
            {
                var response = await _resiliencyService.AppTokenPoliciesExecute(async () => await _loyaltyApiGateway.GetCardByNumberAsync(cardNumber, validatePostalCode, cancellationToken), cancellationToken);

                // Null or empty Errors skip tracking; the view model is built either way.
                if (response.Errors?.Any() == true)
                {
                    // Only the first error is sent, cut to 100 characters: a 150-character message
                    // becomes its first 97 characters plus "...".
                    _trackingService?.Track(new ActionTrackingModel(viewType, "error_message", "description", response.Errors.First().ErrorMessage.TruncateWithEllipsis()));
                }

                return new LoyaltyCardInfoViewModel(response);
            });
        }
    }
}
