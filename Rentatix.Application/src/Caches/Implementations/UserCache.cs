/*
 * Holds the signed-in user in memory and writes every change to the user repository, alongside a
 * per-user favorite store and a biometric scope token. LoadAsync reads the stored user and, when
 * it has an id, also reads the favorite store and writes the token back through
 * RefreshAndSaveTokenAsync. A user counts as logged in only when both id and token are non-blank.
 * Clear touches memory alone, so the repository still holds the user for the next load.
 */
using System;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Definitions.Models.Accounts;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Application.Services.Authentication;
using Xamarin.Forms;
using Rentatix.Definitions.Enums;
using Rentatix.Application.Gateways;

namespace Rentatix.Application.Caches.Implementations
{
    public class UserCache : IUserCache
    {
        #region Fields

        private UserModel _userModel;

        #endregion

        #region Services

        private static IUserRepository _userRepository => DependencyService.Get<IUserRepository>();
        private static IFavoriteStoreRepository _favoriteStoreRepository => DependencyService.Get<IFavoriteStoreRepository>();
        private static ISsoService _ssoService => DependencyService.Get<ISsoService>();
        private static IAccountApiGateway _accountApiGateway => DependencyService.Get<IAccountApiGateway>();

        #endregion

        #region Functions

        public async Task LoadAsync()
        {
            _userModel = await _userRepository.GetAsync();

            // A blank id skips the favorite store read and the token save, and the token save
            // would throw if the repository had returned no user.
            if (!string.IsNullOrWhiteSpace(UserId))
            {
                _favoriteStoreModel = await _favoriteStoreRepository.GetAsync(UserId);
                await RefreshAndSaveTokenAsync();
            }
        }

        public string UserId => _userModel?.Id;

        public string Email => _userModel?.Email;

        public string FirstName => _userModel?.FirstName;

        public string Token => _userModel?.Token;

        /// <summary>
        /// Returns false whenever no user is logged in, even if a favorite store is still held.
        /// </summary>
        public bool HasFavoriteStore => IsUserLogged && FavoriteStore != null;

        private FavoriteStoreModel _favoriteStoreModel;

        public FavoriteStoreModel FavoriteStore => _favoriteStoreModel;

        /// <summary>
        /// Falls back to Email when no user is cached.
        /// </summary>
        public AuthenticationType AuthenticationType => _userModel?.AuthenticationType ?? AuthenticationType.Email;

        public bool IsUserLogged => !string.IsNullOrWhiteSpace(UserId) && !string.IsNullOrWhiteSpace(Token);

        /// <summary>
        /// Throws when a user is already cached; call Clear first.
        /// </summary>
        public async Task CacheUserAsync(string userId, string token)
        {
            if (_userModel != null)
            {
                throw new Exception("There is already a user in the cache.");
            }
            // Example: CacheUserAsync("42", "abc") stores a model holding only an id and a token,
            // so Email and FirstName stay null until they are set elsewhere.
            await CacheUserAsync(new UserModel { Id = userId, Token = token });
        }

        public async Task CacheUserAsync(UserModel user)
        {
            // Replaces any cached user without the check that the other overload makes, and hands
            // the model to the repository as given.
            _userModel = user;
            await _userRepository.SaveAsync(_userModel);
        }

        public void Clear()
        {
            _userModel = null;
            _favoriteStoreModel = null;
            // This sets null rather than the initial empty string; GetBiometricsScopeToken treats
            // both as blank.
            _biometricsScopeToken = null;
        }

        public async Task RefreshAndSaveTokenAsync()
        {
            if (_userModel == null)
            {
                throw new Exception("UserCache, no user available.");
            }

            // Fetches nothing new; it writes the token already held back through SaveTokenAsync.
            await SaveTokenAsync(Token);
        }

        public async Task SaveTokenAsync(string token)
        {
            if (_userModel == null)
            {
                throw new Exception("UserCache, no user available.");
            }

            // The token changes in the shared model before the save, so readers see the new token
            // even if the save fails.
            _userModel.Token = token;
            await _userRepository.SaveAsync(_userModel);
        }

        private string _biometricsScopeToken = string.Empty;

        /// <summary>
        /// The first non-blank token is kept until Clear; returns empty when the silent SSO
        /// call gives no context.
        /// </summary>
        public async Task<string> GetBiometricsScopeToken()
        {
            if (!string.IsNullOrWhiteSpace(_biometricsScopeToken))
            {
                return _biometricsScopeToken;
            }
            var ctx = await _ssoService.GetBiometricTokenSilentAsync();
            // A context with a blank token is returned but not kept, so the next call asks the SSO
            // service again.
            if (ctx != null)
            {
                _biometricsScopeToken = ctx.Token;
                return ctx.Token;
            }

            return string.Empty;
        }

        public async Task UpdateAuthenticationTypeAsync(AuthenticationType authenticationType)
        {
            if (_userModel != null)
            {
                _userModel.AuthenticationType = authenticationType;
                await _userRepository.SaveAsync(_userModel);
            }
        }

        public async Task UpdateUserFavoriteStore(FavoriteStoreModel userFavoriteStore)
        {
            // Without a cached user, both favorite store updates do nothing, and the in-memory
            // copy changes only after the repository call completes.
            if (_userModel != null)
            {
                await _favoriteStoreRepository.SaveAsync(userFavoriteStore);
                _favoriteStoreModel = userFavoriteStore;
            }
        }

        public async Task RemoveUserFavoriteStore()
        {
            if (_userModel != null)
            {
                await _favoriteStoreRepository.DeleteAsync(_userModel.Id);
                _favoriteStoreModel = null;
            }
        }

        public async Task RefreshCustomerInformation()
        {
            if (_userModel == null)
            {
                return;
            }

            // Looks up the customer by the cached email; a null result leaves the stored names
            // unchanged.
            var customerInformationModel = await _accountApiGateway.GetCustomerAsync(_userModel.Email);

            if (customerInformationModel != null)
            {
                _userModel.FirstName = customerInformationModel.FirstName;
                _userModel.LastName = customerInformationModel.LastName;

                await _userRepository.SaveAsync(_userModel);
            }
        }

        #endregion
    }
}
