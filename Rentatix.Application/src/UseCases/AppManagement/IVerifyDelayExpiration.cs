/*
 * Declares a cancellable asynchronous check that yields a bool and takes no other input.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.AppManagement
{
    public interface IVerifyDelayExpiration
    {
        Task<bool> ExecuteAsync(CancellationToken cancellationToken);
    }
}
