/*
 * Declares a use case returning a list of CountryViewModel items, taken from the Accounts
 * view-model namespace, with optional cancellation.
 */
using Rentatix.Application.ViewModels.Accounts;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Country
{
    public interface IGetCountries
    {
        Task<List<CountryViewModel>> ExecuteAsync(CancellationToken cancellationToken = default);
    }
}
