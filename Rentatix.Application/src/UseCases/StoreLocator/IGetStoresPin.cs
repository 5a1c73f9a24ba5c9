/*
 * Declares a use case taking a list of filter strings and a Location, returning a list of
 * StorePinViewModel items, with a required token.
 */
using Rentatix.Application.ViewModels.StoreLocator;
using Xamarin.Essentials;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.StoreLocator
{
    public interface IGetStoresPin
    {
        Task<List<StorePinViewModel>> ExecuteAsync(List<string> filters, Location location, CancellationToken cancellationToken);
    }
}
