/*
 * Contract for a single stored user that is read, saved and deleted without any key.
 */
using Rentatix.Definitions.Models.Accounts;
using System.Threading.Tasks;

namespace Rentatix.Application.Repositories
{
    public interface IUserRepository
    {
        Task<UserModel> GetAsync();

        Task SaveAsync(UserModel userModel);

        Task DeleteAsync();
    }
}
