/*
 * Declares a use case returning a LoyaltyMemberInfoViewModel asynchronously; the cancellation
 * token must be supplied.
 */
using Rentatix.Application.ViewModels.Loyalty;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface IGetMemberInfo
    {
        Task<LoyaltyMemberInfoViewModel> ExecuteAsync(CancellationToken cancellationToken);
    }
}
