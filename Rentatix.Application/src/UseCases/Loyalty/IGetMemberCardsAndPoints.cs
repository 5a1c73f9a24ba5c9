/*
 * Declares a use case returning a LoyaltyMembershipInfoViewModel asynchronously; the cancellation
 * token must be supplied.
 */
using Rentatix.Application.ViewModels.Loyalty;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface IGetMemberCardsAndPoints
    {
        Task<LoyaltyMembershipInfoViewModel> ExecuteAsync(CancellationToken cancellationToken);
    }
}
