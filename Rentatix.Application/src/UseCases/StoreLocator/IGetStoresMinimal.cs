/*
 * Declares a use case taking a list of filter strings and a Location, returning a list of
 * StoreMinimalViewModel items, with a required token.
 */
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Essentials;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.StoreLocator
{
    public interface IGetStoresMinimal
    {
        Task<List<StoreMinimalViewModel>> ExecuteAsync(List<string> filters, Location location, CancellationToken cancellationToken);
    }
}
