/*
 * Implements the coupons gateway by forwarding getting, clipping and unclipping coupons to a
 * private FakeCouponsApiGateway, each through the Flaky method inherited from BaseFlakyApiGateway.
 * The lambdas capture the arguments and token, so Flaky gets a delegate and the fake call starts
 * only when that delegate is invoked.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Gateways;
using Rentatix.Definitions.Models.Coupons;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations.Coupons
{
    public class FakeFlakyCouponsApiGateway : BaseFlakyApiGateway, ICouponsApiGateway
    {
        /// <summary>
        /// Built once in the constructor and used by all three methods.
        /// </summary>
        private readonly FakeCouponsApiGateway _fakeCouponsApiGateway;

        public FakeFlakyCouponsApiGateway()
        {
            _fakeCouponsApiGateway = new FakeCouponsApiGateway();
        }

        public Task<CouponSummaryModel> GetCouponsAsync(CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeCouponsApiGateway.GetCouponsAsync(cancellationToken));
        }

        public Task<List<ClipCouponResultModel>> ClipCouponsAsync(List<ClipCouponModel> coupons, CancellationToken cancellationToken = default)
        {
            // The same list object is handed to the fake gateway; no copy is made here.
            return Flaky(() => _fakeCouponsApiGateway.ClipCouponsAsync(coupons, cancellationToken));
        }

        public Task<bool> UnclipCouponAsync(UnclipCouponModel coupon, CancellationToken cancellationToken = default)
        {
            return Flaky(() => _fakeCouponsApiGateway.UnclipCouponAsync(coupon, cancellationToken));
        }
    }
}
