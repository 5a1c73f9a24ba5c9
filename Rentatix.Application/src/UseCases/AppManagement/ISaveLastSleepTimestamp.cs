/*
 * Declares a cancellable asynchronous use case with no result and no inputs beyond the token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.AppManagement
{
    public interface ISaveLastSleepTimestamp
    {
        Task ExecuteAsync(CancellationToken cancellationToken);
    }
}
