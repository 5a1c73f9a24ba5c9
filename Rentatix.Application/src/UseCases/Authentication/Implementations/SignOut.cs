/*
 * Ends the session on the thread pool. It signs out of SSO, then clears the user and loyalty
 * caches, unloads user settings and clears the caches from the least-recently-used cache factory.
 */
using Rentatix.Application.Caches;
using Rentatix.Application.Caches.Implementations;
using Rentatix.Application.Services.Authentication;
using Rentatix.Application.Services.UserServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Authentication.Implementations
{
    public class SignOut : ISignOut
    {
        private static ISsoService _ssoService => DependencyService.Get<ISsoService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        private static IUserSettingsService _userSettingsService => DependencyService.Get<IUserSettingsService>();
        private static LeastRecentlyUsedCacheFactory _cacheFactory => DependencyService.Get<LeastRecentlyUsedCacheFactory>();

        public async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            await Task.Run(async () =>
            {
                // SSO sign-out comes first, so if it throws, none of the local state below is
                // cleared.
                await _ssoService.SignOutAsync();
                // The cache clears are synchronous; only the card deletion inside the loyalty clear is not awaited.
                _userCache.Clear();
                _loyaltyCache.Clear();
                // After this, reading the settings model throws until the next sign-in or sign-up
                // loads it again.
                await _userSettingsService.UnloadSettingsAsync();
                _cacheFactory.Clear();
            });
        }
    }
}
