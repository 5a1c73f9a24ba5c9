/*
 * Declares an uncancellable use case taking a user id string and a StoreDetailsViewModel, yielding
 * a bool.
 */
using Rentatix.Application.ViewModels.Stores;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Stores
{
    public interface ISaveStoreDetailAsFavorite
    {
        Task<bool> ExecuteAsync(string userId, StoreDetailsViewModel store);
    }
}
