/*
 * Keeps the signed-in user's settings model in memory. Loading reads it from the repository by the
 * cached user id, and creates and saves a default when none is stored. Unloading drops it at
 * sign-out.
 */
using Rentatix.Application.Caches;
using Rentatix.Application.Repositories;
using Rentatix.Application.Services.UserServices;
using Rentatix.Definitions.Models.Accounts;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.Services.UserService.Implementations
{
    public class UserSettingsService : IUserSettingsService
    {
        private UserSettingsModel _userSettingsModel;
        /// <summary>
        /// Guarded accessor. Reading it before LoadSettingsAsync has succeeded, or after
        /// UnloadSettingsAsync, throws instead of returning null.
        /// </summary>
        private UserSettingsModel UserSettingsModel
        {
            get
            {
                if (_userSettingsModel is null)
                {
                    throw new Exception("You need to call IUserSettingsCache.LoadAsync(string userId) before saving settings for the user.");
                }
                return _userSettingsModel;
            }
        }

        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static IUserSettingsRepository _userSettingsRepository => DependencyService.Get<IUserSettingsRepository>();


        /// <summary>
        /// Load settings from store
        /// </summary>
        public async Task LoadSettingsAsync()
        {
            // A blank user id leaves no key to load by. Sign-in and sign-up call this only after
            // caching the user.
            if (string.IsNullOrWhiteSpace(_userCache.UserId))
            {
                throw new Exception("The user cache is empty.");
            }

            _userSettingsModel = await _userSettingsRepository.GetAsync(_userCache.UserId);

            //create if not exist
            if (_userSettingsModel is null)
            {
                // A first load for this user stores a default model. Saving goes through the
                // guarded property, which passes because the field was just set.
                _userSettingsModel = new UserSettingsModel();
                _userSettingsModel.UserId = _userCache.UserId;
                //save default value
                await _userSettingsRepository.SaveAsync(UserSettingsModel);
            }
        }

        /// <summary>
        /// Cleaning before logoff
        /// </summary>
        public Task UnloadSettingsAsync()
        {
            // From here on the guarded property throws until settings are loaded again.
            _userSettingsModel = null;
            return Task.CompletedTask;
        }
    }
}
