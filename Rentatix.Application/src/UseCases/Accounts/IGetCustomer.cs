/*
 * Declares a use case that asynchronously returns a CustomerInformationViewModel, requiring an
 * explicit cancellation token.
 */
using Rentatix.Application.ViewModels.Accounts;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Accounts
{
    public interface IGetCustomer
    {
        Task<CustomerInformationViewModel> ExecuteAsync(CancellationToken cancellationToken);
    }
}
