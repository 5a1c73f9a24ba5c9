/*
 * Fetches the user's coupons through the app-token resiliency policies and wraps the response in a
 * CouponSummaryViewModel. When any exception escapes those policies, the method returns an empty
 * view model instead, so callers get no exception from it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Definitions.Models.Coupons;
using Xamarin.Forms;

namespace Rentatix.Application.Services.Coupons.Implementations
{
    public class CouponsService : ICouponsService
    {
        private static ICouponsApiGateway _couponsApiGateway => DependencyService.Get<ICouponsApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();

        public async Task<CouponSummaryViewModel> GetCouponsAsync(CancellationToken cancellationToken = default)
        {
            // The empty view model is built up front so the catch block can return it.
            var defaultValue = new CouponSummaryViewModel();

            try
            {
                var couponsResponse = await _resiliencyService.AppTokenPoliciesExecute(
                                        function: async () => await _couponsApiGateway.GetCouponsAsync(cancellationToken),
                                        cancellationToken: cancellationToken
                                    );

                return new CouponSummaryViewModel(couponsResponse);
            }
            catch (Exception)
            {
                // Cancellation through cancellationToken also ends up here and returns the empty
                // model rather than throwing.
                return defaultValue;
            }
        }
    }
}
