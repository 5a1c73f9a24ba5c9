/*
 * Declares a use case returning a HomeViewModel asynchronously, with an optional cancellation
 * token.
 */
using Rentatix.Application.ViewModels.Loyalty;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface IGetHomeSummary
    {
        Task<HomeViewModel> ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
