/*
 * Declares an asynchronous use case with no result and no input beyond an optional cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Version
{
    public interface IIncreaseVersionValidationCount
    {
        Task ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
