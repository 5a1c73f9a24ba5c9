/*
 * Declares a cancellable asynchronous use case with no result, to which callers pass a token
 * explicitly.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.AppManagement
{
    public interface IOpenApplicationOrStore
    {
        Task ExecuteAsync(CancellationToken cancellationToken);
    }
}
