/*
 * Declares a use case that takes a CouponsViewModel and a view Type and returns a list of
 * CouponViewModel items, with optional cancellation.
 */
using Rentatix.Application.ViewModels.Coupons;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Coupons
{
    public interface IClipAllCoupons
    {
        Task<List<CouponViewModel>> ExecuteAsync(CouponsViewModel couponsViewModel, Type viewType, CancellationToken cancellationToken = default);
    }
}
