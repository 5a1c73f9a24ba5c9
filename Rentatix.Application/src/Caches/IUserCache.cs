/*
 * Contract for the signed-in user's id, email, first name, token, favorite store and
 * authentication type, with synchronous getters and asynchronous load, cache and save operations;
 * UserCache implements it.
 */
using System.Threading.Tasks;
using Rentatix.Definitions.Models.Accounts;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Definitions.Enums;

namespace Rentatix.Application.Caches
{
    public interface IUserCache
    {
        #region Functions

        Task LoadAsync();

        string UserId { get; }

        string Email { get; }

        string FirstName { get; }

        string Token { get; }

        bool IsUserLogged { get; }

        bool HasFavoriteStore { get; }

        FavoriteStoreModel FavoriteStore { get; }

        AuthenticationType AuthenticationType { get; }

        /// <summary>
        /// UserCache throws here when a user is already cached, while the UserModel overload
        /// replaces any cached user.
        /// </summary>
        Task CacheUserAsync(string userId, string token);

        Task CacheUserAsync(UserModel user);

        /// <summary>
        /// Clears memory only.
        /// </summary>
        void Clear();

        /// <summary>
        /// UserCache throws here when no user is cached.
        /// </summary>
        Task RefreshAndSaveTokenAsync();

        Task RemoveUserFavoriteStore();

        Task SaveTokenAsync(string token);

        Task<string> GetBiometricsScopeToken();

        Task UpdateAuthenticationTypeAsync(AuthenticationType authenticationType);

        Task UpdateUserFavoriteStore(FavoriteStoreModel userFavoriteStore);

        Task RefreshCustomerInformation();

        #endregion
    }
}
