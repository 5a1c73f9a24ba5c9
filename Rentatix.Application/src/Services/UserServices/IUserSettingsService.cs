/*
 * Declares a paired load and unload of user settings, both asynchronous and uncancellable.
 */
using System.Threading.Tasks;

namespace Rentatix.Application.Services.UserServices
{
    public interface IUserSettingsService
    {
        Task LoadSettingsAsync();
        Task UnloadSettingsAsync();
    }
}
