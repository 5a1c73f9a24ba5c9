/*
 * Declares a use case with optional cancellation that asynchronously returns a string.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface IGetCardUserOffline
    {
        Task<string> ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
