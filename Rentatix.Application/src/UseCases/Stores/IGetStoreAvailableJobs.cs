/*
 * Declares a use case taking a store number string and returning a list of AvailableJobViewModel
 * items, with a required token.
 */
using Rentatix.Application.ViewModels.Stores;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Stores
{
    public interface IGetStoreAvailableJobs
    {
        Task<List<AvailableJobViewModel>> ExecuteAsync(string number, CancellationToken cancellationToken);
    }
}
