/*
 * Declares an asynchronous use case with no result whose cancellation token may be omitted.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.QA
{
    public interface ILoadFeatureToggles
    {
        Task ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
