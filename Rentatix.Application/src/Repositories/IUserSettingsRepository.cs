/*
 * Contract to read user settings by user id and to save them from the model.
 */
using Rentatix.Definitions.Models.Accounts;
using System.Threading.Tasks;

namespace Rentatix.Application.Repositories
{
    public interface IUserSettingsRepository
    {
        Task<UserSettingsModel> GetAsync(string userId);

        Task SaveAsync(UserSettingsModel userSettingsModel);
    }
}
