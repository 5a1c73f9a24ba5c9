/*
 * Contract for one cancellable check that returns whether the user is logged in.
 */
using Rentatix.Definitions.Models.Accounts;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Services
{
    public interface IAccountService
    {
        Task<bool> ValidateUserLoggedAsync(CancellationToken cancellationToken);
    }
}
