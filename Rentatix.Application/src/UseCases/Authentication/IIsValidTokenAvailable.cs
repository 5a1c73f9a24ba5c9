/*
 * Declares an asynchronous check yielding a bool, with a cancellation token that defaults when
 * omitted.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Authentication
{
    public interface IIsValidTokenAvailable
    {
        Task<bool> ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
