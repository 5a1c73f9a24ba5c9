/*
 * Contract for the active biometric user: get it, save the current user as it, or remove it, and
 * record or check a biometric refusal per user id.
 */
using Rentatix.Definitions.Models.Biometric;
using System.Threading.Tasks;

namespace Rentatix.Application.Services.Biometric
{
    public interface IBiometricUserService
    {
        Task<BiometricUserModel> GetActiveBiometricUserAsync();

        Task SaveCurrentUserAsBiometricUserAsync();

        Task RemoveActiveBiometricUserAsync();

        Task SetBiometricRefusedAsync(string userId);

        Task<bool> IsBiometricRefusedAsync(string userId);
    }
}
