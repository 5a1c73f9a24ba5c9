/*
 * Declares a service contract that asynchronously produces a CouponSummaryViewModel, with
 * cancellation optional.
 */
using Rentatix.Application.ViewModels.Coupons;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Services.Coupons
{
    public interface ICouponsService
    {
        Task<CouponSummaryViewModel> GetCouponsAsync(CancellationToken cancellationToken = default);
    }
}
