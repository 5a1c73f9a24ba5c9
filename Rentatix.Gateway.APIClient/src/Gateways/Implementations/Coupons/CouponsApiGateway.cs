/*
 * Calls the coupons endpoints of the remote API through the authenticated Flurl client and turns
 * the JSON replies into application models. Each method stamps its request with the device's
 * current local time, wraps the HTTP call in ApiGatewayHelper.HandleHttpExceptionsAsync, and then
 * maps the response with ToModel, ToListModel or a single boolean flag. The client factory is
 * fetched from the Xamarin.Forms DependencyService on every use, so it must be registered before
 * any method runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Flurl.Http;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Coupons;
using Rentatix.Gateway.APIClient.Models.Coupons;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Coupons
{
    public class CouponsApiGateway : ICouponsApiGateway
    {
        /// <summary>
        /// Expression-bodied, so each access does a fresh DependencyService lookup and nothing is
        /// cached in the class.
        /// </summary>
        private static IApiClientFactory _clientFactory =>
            Xamarin.Forms.DependencyService.Get<IApiClientFactory>();

        public virtual async Task<CouponSummaryModel> GetCouponsAsync(CancellationToken cancellationToken = default)
        {
            // The invariant-culture format gives local wall-clock time down to seconds, followed
            // by the UTC offset written as "+hh:mm".
            var userDisplayDateTime = DateTimeOffset.Now.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);

            // Sends a GET that carries a JSON body holding the timestamp. Unlike the other two
            // calls, it passes false as the helper's second argument.
            return (await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
                    await _clientFactory.AuthenticatedClient.Request("coupons/GetCoupons").SendJsonAsync(HttpMethod.Get,
                            new
                            {
                                userDisplayDateTime
                            }, cancellationToken: cancellationToken)
                        .ReceiveJson<GetCouponsResponseModel>(), false))
                .ToModel();
        }

        public virtual async Task<List<ClipCouponResultModel>> ClipCouponsAsync(List<ClipCouponModel> coupons, CancellationToken cancellationToken = default)
        {
            var userDisplayDateTime = DateTimeOffset.Now.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);

            // The coupons list goes into ClipCouponsArgModel unchanged, and ToListModel turns the
            // reply into one result per entry.
            return (await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
                    await _clientFactory.AuthenticatedClient.Request("coupons/ClipCoupons").PutJsonAsync(
                            new ClipCouponsArgModel(userDisplayDateTime, coupons), cancellationToken: cancellationToken)
                        .ReceiveJson<ClipCouponsResponseModel>()))
                .ToListModel();
        }

        public virtual async Task<bool> UnclipCouponAsync(UnclipCouponModel coupon, CancellationToken cancellationToken = default)
        {
            var userDisplayDateTime = DateTimeOffset.Now.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
            // Only the Uncliped flag of the reply is returned to the caller.
            return (await ApiGatewayHelper.HandleHttpExceptionsAsync(async () =>
                    await _clientFactory.AuthenticatedClient.Request("coupons/UnclipCoupon").PutJsonAsync(
                            new UnclipCouponArgsModel(coupon.CouponId, userDisplayDateTime, coupon.Status,
                                coupon.MobileOnlyCoupon), cancellationToken: cancellationToken)
                        .ReceiveJson<UnclipCouponResponseModel>()))
                .Uncliped;
        }
    }
}
