/*
 * Declares a cancellable asynchronous use case with no result for loading app settings.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.AppManagement
{
    public interface ILoadAppSettings
    {
        Task ExecuteAsync(CancellationToken cancellationToken);
    }
}
