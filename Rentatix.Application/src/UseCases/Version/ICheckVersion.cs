/*
 * Declares a use case returning a CheckVersionViewModel asynchronously, with an optional
 * cancellation token.
 */
using Rentatix.Application.ViewModels.AppManagement;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Version
{
    public interface ICheckVersion
    {
        Task<CheckVersionViewModel> ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
