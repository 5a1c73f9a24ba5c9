/*
 * Declares a cancellable asynchronous use case with no result and no other input.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Biometric
{
    public interface IActivateBiometry
    {
        Task ExecuteAsync(CancellationToken cancellationToken);
    }
}
