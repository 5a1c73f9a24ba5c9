/*
 * Contract for coupon calls: get a summary, clip a list of coupons and get a list of results back,
 * and unclip one coupon with success reported as a bool.
 */
using Rentatix.Definitions.Models.Coupons;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Gateways
{
    public interface ICouponsApiGateway
    {
        Task<CouponSummaryModel> GetCouponsAsync(CancellationToken cancellationToken = default);
        Task<List<ClipCouponResultModel>> ClipCouponsAsync(List<ClipCouponModel> coupons, CancellationToken cancellationToken = default);
        Task<bool> UnclipCouponAsync(UnclipCouponModel coupon, CancellationToken cancellationToken = default);
    }
}
