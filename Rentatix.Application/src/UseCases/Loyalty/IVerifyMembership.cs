/*
 * Declares an asynchronous check yielding a bool, with an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface IVerifyMembership
    {
        Task<bool> ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
