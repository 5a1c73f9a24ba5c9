/*
 * Declares an asynchronous use case with no result whose only parameter is a required cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Biometric
{
    public interface IDisableBiometry
    {
        Task ExecuteAsync(CancellationToken cancellationToken);
    }
}
