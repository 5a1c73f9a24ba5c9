/*
 * Declares a use case taking a number string and returning a GeneralServiceViewModel, with a
 * required cancellation token.
 */
using Rentatix.Application.ViewModels.Stores;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Stores
{
    public interface IGetStoreGeneralServices
    {
        Task<GeneralServiceViewModel> ExecuteAsync(string number, CancellationToken cancellationToken);
    }
}
