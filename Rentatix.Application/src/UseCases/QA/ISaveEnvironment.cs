/*
 * Declares an asynchronous use case with no result, taking an EnvironmentEnum value, with optional
 * cancellation.
 */
using Rentatix.Services.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.QA
{
    public interface ISaveEnvironment
    {
        Task ExecuteAsync(EnvironmentEnum environment, CancellationToken cancellationToken = default);
    }
}
