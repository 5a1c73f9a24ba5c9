/*
 * Keeps per-user biometric records in a repository, keyed by user id. Getting or removing the
 * active record first reads the user id from secure storage under StorageKeys.UserId. Saving takes
 * the current user from the user repository and copies its id and names. A record can also just
 * flag that a user refused biometrics once, and a blank id or a missing record reads as not
 * refused.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Services;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Constants;
using Rentatix.Definitions.Models.Biometric;
using Xamarin.Forms;

namespace Rentatix.Application.Services.Biometric.Implementations
{
    public class BiometricUserService : IBiometricUserService
    {
        /// <summary>
        /// Each property fetches the service from DependencyService on every access, so the
        /// registrations must exist before the first call.
        /// </summary>
        private static IXamarijalbeRaSecureStorageService _secureStorageService => DependencyService.Get<IXamarijalbeRaSecureStorageService>();
        private static IBiometricUserRepository _biometricUserRepository => DependencyService.Get<IBiometricUserRepository>();
        private static IUserRepository _userRepository => DependencyService.Get<IUserRepository>();

        public async Task<BiometricUserModel> GetActiveBiometricUserAsync()
        {
            var activeUserId = await _secureStorageService.GetAsync(StorageKeys.UserId);

            if (string.IsNullOrWhiteSpace(activeUserId))
            {
                // With no stored id there is no active user, so the repository is not queried.
                return null;
            }

            return await _biometricUserRepository.GetAsync(activeUserId);
        }

        public async Task SaveCurrentUserAsBiometricUserAsync()
        {
            var currentUser = await _userRepository.GetAsync();

            // When no current user is stored, nothing is saved and the call still completes.
            if (!(currentUser is null))
            {
                await _biometricUserRepository.SaveAsync(new BiometricUserModel()
                {
                    Id = currentUser.Id,
                    FirstName = currentUser.FirstName,
                    LastName = currentUser.LastName
                });
            }
        }

        public async Task RemoveActiveBiometricUserAsync()
        {
            var activeUserId = await _secureStorageService.GetAsync(StorageKeys.UserId);

            if (!string.IsNullOrWhiteSpace(activeUserId))
            {
                await _biometricUserRepository.DeleteAsync(activeUserId);
            }
        }

        public async Task SetBiometricRefusedAsync(string userId)
        {
            if (string.IsNullOrWhiteSpace(userId))
            {
                // Refusing needs a real id, unlike the read side, which answers false for a blank
                // one.
                throw new Exception("UserId should not be empty");
            }

            // The refusal record sets only Id and RefusedOnce, so its names keep their default
            // values.
            await _biometricUserRepository.SaveAsync(new BiometricUserModel()
            {
                Id = userId,
                RefusedOnce = true
            });
        }

        public async Task<bool> IsBiometricRefusedAsync(string userId)
        {
            if (string.IsNullOrWhiteSpace(userId))
            {
                // A blank id counts as not refused, so the caller can go on and offer biometrics.
                return false;
            }

            var biometricUser = await _biometricUserRepository.GetAsync(userId);

            if (biometricUser is null)
            {
                return false;
            }

            return biometricUser.RefusedOnce;
        }
    }
}
