/*
 * Implements the biometric repository with no storage at all. Saves and deletes finish at once and
 * do nothing, and every GetAsync returns a newly built user with the requested Id and fixed names.
 */
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.Biometric;

namespace Rentatix.Dal.FileStorage.Repositories.Implementations
{
    public class FakeBiometricUserRepository : IBiometricUserRepository
    {
        public FakeBiometricUserRepository()
        {
            
        }

        public async Task DeleteAsync(string id)
        {
            await Task.CompletedTask;
        }

        public async Task<BiometricUserModel> GetAsync(string id)
        {
            // The model is built in a Task.Run task, so even an Id that was never saved yields a
            // non-null user.
            return await Task.Run(() =>
            {
                return new BiometricUserModel
                {
                    Id = id,
                    FirstName = "Jordan",
                    LastName = "Sample"
                };
            });
        }

        public async Task SaveAsync(BiometricUserModel profile)
        {
            await Task.CompletedTask;
        }
    }
}
