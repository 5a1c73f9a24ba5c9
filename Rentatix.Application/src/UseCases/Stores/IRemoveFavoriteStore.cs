/*
 * Declares an asynchronous, uncancellable use case with no input that yields a bool.
 */
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Stores
{
    public interface IRemoveFavoriteStore
    {
        Task<bool> ExecuteAsync();
    }
}
