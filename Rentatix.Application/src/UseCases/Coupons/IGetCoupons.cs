/*
 * Declares a use case returning a CouponsViewModel asynchronously, with an optional cancellation
 * token.
 */
using Rentatix.Application.ViewModels.Coupons;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Coupons
{
    public interface IGetCoupons
    {
        Task<CouponsViewModel> ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
