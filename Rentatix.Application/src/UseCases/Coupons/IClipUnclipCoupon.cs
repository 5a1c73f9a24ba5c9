/*
 * Declares a use case taking one CouponViewModel and a view Type and returning a CouponViewModel,
 * with optional cancellation.
 */
using Rentatix.Application.ViewModels.Coupons;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Coupons
{
    public interface IClipUnclipCoupon
    {
        Task<CouponViewModel> ExecuteAsync(CouponViewModel couponViewModel, Type viewType, CancellationToken cancellationToken = default);
    }
}
