/*
 * Contract to get and delete a favorite store by user id, and to save one from its model.
 */
using Rentatix.Definitions.Models.Stores;
using System.Threading.Tasks;

namespace Rentatix.Application.Repositories
{
    public interface IFavoriteStoreRepository
    {
        Task<FavoriteStoreModel> GetAsync(string userId);

        Task SaveAsync(FavoriteStoreModel favoriteStoreModel);

        Task DeleteAsync(string userId);
    }
}
