/*
 * Signs the user in through SSO and rebuilds the user and loyalty caches from the response. The
 * session is finished only after the account service validates the login. On success it caches
 * loyalty data, refreshes customer information, loads settings, raises the signed-in event and
 * tracks a login action.
 */
using JalbeRa.Definitions.Exceptions;
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Services;
using Rentatix.Application.Services.Authentication;
using Rentatix.Application.Services.UserServices;
using Rentatix.Definitions.Constants;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Accounts;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Services.Events;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Authentication.Implementations
{
    public class SignIn : ISignIn
    {
        private static IAccountService _accountService => DependencyService.Get<IAccountService>();
        private static ISsoService _ssoService => DependencyService.Get<ISsoService>();
        private static IUserSettingsService _userSettingsService => DependencyService.Get<IUserSettingsService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        private static IEventsService _eventsService => DependencyService.Get<IEventsService>();
        private static ITrackingService _tracking => DependencyService.Get<ITrackingService>();

        public async Task<bool> ExecuteAsync(Type viewType, AuthenticationType authenticationType = AuthenticationType.Onelogin, CancellationToken cancellationToken = default)
        {
            // A user who is already logged in signs in again with the cached authentication type.
            // The argument applies only when nobody is logged in.
            var currentAuthenticationType = _userCache.IsUserLogged ? _userCache.AuthenticationType : authenticationType;
            var response = await _ssoService.SignInAsync(currentAuthenticationType);

            // The response counts only if it is non-null, reports logged on and carries a
            // non-blank token. Otherwise false is returned and the caches are left untouched.
            if (response != null && response.IsLoggedOn && !string.IsNullOrWhiteSpace(response.Token))
            {
                //clear cache, if the user is signing in this device again, there can be an old cache for user in database
                _userCache.Clear();
                _loyaltyCache.Clear();

                // The id is stored as the string form of the response's UserId, and the resolved
                // authentication type is kept for later sign-ins.
                await _userCache.CacheUserAsync(new UserModel()
                {
                    Id = response.UserId.ToString(),
                    FirstName = response.FirstName,
                    LastName = response.LastName,
                    Email = response.Email,
                    Token = response.Token,
                    AuthenticationType = currentAuthenticationType
                });

                await _userCache.LoadAsync();
                if (await _accountService.ValidateUserLoggedAsync(cancellationToken))
                {
                    await _loyaltyCache.CacheLoyaltyAsync();
                    await _userCache.RefreshCustomerInformation();
                    // Settings loading throws on a blank cached user id, so it has to run after
                    // the user is cached.
                    await _userSettingsService.LoadSettingsAsync();
                    await _eventsService.UserSignedInAsync();

                    // Fire-and-forget, and skipped when no tracking service is registered.
                    _tracking?.Track(new ActionTrackingModel(viewType, "login", null));
                    return true;
                }
            }
            return false;
        }
    }
}
