/*
 * Declares an asynchronous use case with no result, taking a single bool toggle, with optional
 * cancellation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.QA
{
    public interface ISaveFeatureToggles
    {
        Task ExecuteAsync(bool rpm9FeatureToggle, CancellationToken cancellationToken = default);
    }
}
