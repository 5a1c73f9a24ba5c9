/*
 * Contract for reading and saving a single AppSettingsModel, with no key.
 */
using Rentatix.Definitions.Models.AppManagement;
using System.Threading.Tasks;

namespace Rentatix.Application.Repositories
{
    public interface IAppSettingsRepository
    {
        Task<AppSettingsModel> GetAsync();

        Task SaveAsync(AppSettingsModel appSettings);
    }
}
