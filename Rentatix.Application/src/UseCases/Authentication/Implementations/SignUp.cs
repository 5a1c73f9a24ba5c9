/*
 * Registers a new account through SSO on the thread pool and, like sign-in, replaces the cached
 * user and loyalty data with the response. It tracks the sign-up as soon as caching is done.
 * Settings are loaded and the signed-up event is raised only if the account service validates the
 * login.
 */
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
    public class SignUp : ISignUp
    {
        private static IAccountService _accountService => DependencyService.Get<IAccountService>();
        private static ISsoService _ssoService => DependencyService.Get<ISsoService>();
        private static IUserSettingsService _userSettingsService => DependencyService.Get<IUserSettingsService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        private static ITrackingService _tracking => DependencyService.Get<ITrackingService>();
        private static IEventsService _eventsService => DependencyService.Get<IEventsService>();

        public async Task<bool> ExecuteAsync(Type viewType, CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                var response = await _ssoService.SignUpAsync();

                // Unlike sign-in, there is no token check: a non-null, logged-on response is
                // enough to proceed.
                if (response != null && response.IsLoggedOn)
                {
                    //clear cache, if the user is signing up this device again, there can be a old cache for user in database
                    _userCache.Clear();
                    _loyaltyCache.Clear();

                    // New accounts are always cached with the Onelogin authentication type.
                    await _userCache.CacheUserAsync(new UserModel()
                    {
                        Token = response.Token,
                        Id = response.UserId.ToString(),
                        Email = response.Email,
                        FirstName = response.FirstName,
                        LastName = response.LastName,
                        AuthenticationType = AuthenticationType.Onelogin
                    });

                    await _userCache.LoadAsync();
                    // Loyalty data is cached before validation, so it is filled even when the
                    // method later returns false.
                    await _loyaltyCache.CacheLoyaltyAsync();

                    // The sign_up action is sent before validation, so it is tracked even if
                    // validation then fails.
                    _tracking?.Track(new ActionTrackingModel(viewType, "sign_up", null));

                    if (await _accountService.ValidateUserLoggedAsync(cancellationToken))
                    {
                        // Needs the user id cached above; the settings load throws on a blank one.
                        await _userSettingsService.LoadSettingsAsync();
                        await _eventsService.UserSignedUpAsync();
                        return true;
                    }
                }
                return false;
            });
        }
    }
}
