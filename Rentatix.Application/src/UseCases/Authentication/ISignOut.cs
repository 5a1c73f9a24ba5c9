/*
 * Declares a cancellable asynchronous use case with no result, requiring an explicit token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Authentication
{
    public interface ISignOut
    {
        Task ExecuteAsync(CancellationToken cancellationToken);
    }
}
