/*
 * Declares a use case returning a LoyaltySummaryViewModel asynchronously, with an optional
 * cancellation token.
 */
using Rentatix.Application.ViewModels.Loyalty;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface IGetLoyaltySummary
    {

        Task<LoyaltySummaryViewModel> ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
