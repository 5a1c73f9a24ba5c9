/*
 * Declares an asynchronous use case with no result and an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.QA
{
    public interface ILoadEnvironment
    {
        Task ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
