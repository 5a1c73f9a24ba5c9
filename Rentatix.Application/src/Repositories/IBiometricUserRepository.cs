/*
 * Contract to get, save and delete BiometricUserModel records by a string id.
 */
using Rentatix.Definitions.Models.Biometric;
using System.Threading.Tasks;

namespace Rentatix.Application.Repositories
{
    public interface IBiometricUserRepository
    {
        Task<BiometricUserModel> GetAsync(string id);

        Task SaveAsync(BiometricUserModel profile);

        Task DeleteAsync(string id);
    }
}
