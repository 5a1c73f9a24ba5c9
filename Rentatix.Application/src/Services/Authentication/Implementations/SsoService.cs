/*
 * Wraps an MSAL public client to sign users in, up and out against B2C authorities, and turns each
 * AuthenticationResult into a UserContext built from the parsed ID token plus the access token.
 * Sign-in tries the token cache silently first and falls back to an interactive or biometric flow
 * only when MSAL raises MsalUiRequiredException. Interactive flows run on the main thread, and
 * each token acquisition runs inside PreventAppearingDisappearingAsync. In the interactive flows,
 * cancellations and denials become OperationCanceledException after a UserCanceled event, and
 * other failures raise an Error event and are rethrown. The biometric path signs a server-issued
 * challenge with a stored private key and sends it as a password grant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JalbeRa.Definitions.Exceptions;
using JalbeRa.Resources.TranslateService;
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Extensions;
using Rentatix.Application.Factory;
using Rentatix.Application.Gateways;
using Rentatix.Application.Helpers;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Definitions.Constants;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Biometric;
using Rentatix.Services.AppConfigs;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Services.Events;
using Microsoft.Identity.Client;
using Xamarin.Forms;

namespace Rentatix.Application.Services.Authentication.Implementations
{
    public class SsoService : ISsoService
    {
        #region Fields
        /// <summary>
        /// Created once in the constructor and shared by every method, so silent lookups,
        /// interactive sign-ins and account removal all work on the same account cache.
        /// </summary>
        private readonly IPublicClientApplication _publicClientApplication;
        /// <summary>
        /// Keys for extra query parameters sent to the authority: the first two go with the
        /// biometric challenge, the rest with the interactive sign-in and sign-up pages.
        /// </summary>
        private const string _deviceId = "deviceId";
        private const string _challengeId = "challengeId";
        private const string _directSignUp = "directsignup";
        private const string _uiLocales = "ui_locales";
        private const string _bannerType = "banner_type";
        private const string _externalLink = "external_link";
        #endregion

        #region Dependencies
        /// <summary>
        /// Each access resolves the service again through DependencyService.Get, so nothing is held
        /// on the instance.
        /// </summary>
        private static IThreadService _threadService => DependencyService.Get<IThreadService>();
        private static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();
        private static IPreventAppearingDisappearingService _preventAppearingDisappearingService => DependencyService.Get<IPreventAppearingDisappearingService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        private static IPublicClientApplicationFactory _publicClientApplicationFactory => DependencyService.Get<IPublicClientApplicationFactory>();
        private static IBiometricApiGateway _biometricApiGateway => DependencyService.Get<IBiometricApiGateway>();
        private static IXamarijalbeRaSecureStorageService _secureStorageService => DependencyService.Get<IXamarijalbeRaSecureStorageService>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        private static ICryptographyService _cryptographyService => DependencyService.Get<ICryptographyService>();
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();
        private static IEventsService _eventsService => DependencyService.Get<IEventsService>();
        private static IAppConfigsService _appConfig => DependencyService.Get<IAppConfigsService>();
        #endregion

        public SsoService()
        {
            // The factory must already be registered with DependencyService when an SsoService is
            // constructed, or this line fails.
            _publicClientApplication = _publicClientApplicationFactory.Create();
        }

        public async Task<UserContext> SignInAsync(AuthenticationType authenticationType)
        {
            try
            {
                // Only MsalUiRequiredException triggers the interactive fallback; any other
                // exception from the silent attempt goes straight to the caller.
                return await GetTokenSilentAsync(authenticationType);
            }
            catch (MsalUiRequiredException)
            {
                return await SignInInteractively(authenticationType);
            }
        }

        public async Task<UserContext> SignOutAsync()
        {
            // Accounts are re-read after each removal instead of iterating one snapshot, and the
            // loop ends once the cache reports none.
            var accounts = await _publicClientApplication.GetAccountsAsync();
            while (accounts.Any())
            {
                await _publicClientApplication.RemoveAsync(accounts.First());
                accounts = await _publicClientApplication.GetAccountsAsync();
            }
            // A logged-off context is returned even when there were no accounts to remove.
            return new UserContext { IsLoggedOn = false };
        }

        public async Task<UserContext> SignUpAsync()
        {
            try
            {
                // Captured by the nested lambdas and only read after both awaited wrappers have
                // finished.
                UserContext newContext = null;

                // The embedded web view is shown from the main thread.
                await _threadService.InvokeOnMainThreadAsync(async () =>
                {
                    await _preventAppearingDisappearingService.PreventAppearingDisappearingAsync(async () =>
                    {
                        // No B2C authority is set here, so the client's default authority is used,
                        // and directsignup is sent as "True".
                        var authResult = await _publicClientApplication
                        .AcquireTokenInteractive(_environmentConfigsService.ScopesSignUpSignIn)
                        .WithUseEmbeddedWebView(true)
                        .WithExtraQueryParameters(GetExtraQueryParameters(isSignUp: true))
                        .ExecuteAsync();

                        newContext = CreateUserContext(authResult);
                    });
                });

                return newContext;
            }
            catch (MsalClientException ex) when (ex.ErrorCode == MsalError.AuthenticationCanceledError)
            {
                // Closing the embedded page surfaces as AuthenticationCanceledError; callers get a
                // plain OperationCanceledException without the MSAL exception inside.
                _eventsService.SsoException(SsoExceptionEventType.UserCanceled);
                throw new OperationCanceledException();
            }
            catch (MsalServiceException ex) when (ex.ErrorCode == MsalError.AccessDenied || ex.ErrorCode == MsalError.NonHttpsRedirectNotSupported)
            {
                // Unlike SignInInteractively, AuthenticationFailed is not in this filter, so it
                // falls through to the general catch and is rethrown as an error.
                _eventsService.SsoException(SsoExceptionEventType.UserCanceled);
                throw new OperationCanceledException();
            }
            catch
            {
                // Covers everything else, including failures in CreateUserContext; the original
                // exception is rethrown with its stack trace.
                _eventsService.SsoException(SsoExceptionEventType.Error);
                throw;
            }
        }

        public async Task RefreshAppTokenAsync()
        {
            try
            {
                await _preventAppearingDisappearingService.PreventAppearingDisappearingAsync(async () =>
                {
                    // Uses the authentication type stored in the user cache, so a biometric user
                    // refreshes against the biometric policy and authority. GetTokenSilentAsync
                    // adds its own PreventAppearingDisappearingAsync wrapper inside this one.
                    var userContext = await GetTokenSilentAsync(_userCache.AuthenticationType);

                    await UpdateCacheTokenIfValid(userContext);
                });
            }
            catch (MsalUiRequiredException e)
            {
                // A refresh never opens UI; a cache that needs interaction is reported as an
                // expired session for the caller to handle.
                throw new SessionExpiredException(e);
            }
        }

        private async Task<UserContext> GetTokenSilentAsync(AuthenticationType authenticationType)
        {
            UserContext newContext = null;
            await _preventAppearingDisappearingService.PreventAppearingDisappearingAsync(async () =>
            {
                // Accounts are filtered by the policy tied to the authentication type; when none
                // match, FirstOrDefault passes null, which MSAL rejects with
                // MsalUiRequiredException.
                var account = await _publicClientApplication.GetAccountsAsync(authenticationType.GetAppTokenPolicy());

                var authResult = await _publicClientApplication
                .AcquireTokenSilent(_environmentConfigsService.ScopesSignUpSignIn, account.FirstOrDefault())
                .WithB2CAuthority(authenticationType.GetAppTokenAuthority())
                .ExecuteAsync();

                newContext = CreateUserContext(authResult);
            });
            return newContext;
        }

        /// <summary>
        /// Requests the biometric scopes for the cached authentication type, with no exception
        /// handling, so MsalUiRequiredException reaches the caller directly.
        /// </summary>
        public async Task<UserContext> GetBiometricTokenSilentAsync()
        {
            UserContext newContext = null;

            await _preventAppearingDisappearingService.PreventAppearingDisappearingAsync(async () =>
            {
                var account = await _publicClientApplication.GetAccountsAsync(_userCache.AuthenticationType.GetAppTokenPolicy());

                var authResult = await _publicClientApplication
                    .AcquireTokenSilent(_environmentConfigsService.ScopesBiometric, account.FirstOrDefault())
                    .WithB2CAuthority(_userCache.AuthenticationType.GetAppTokenAuthority())
                    .ExecuteAsync();


                newContext = CreateUserContext(authResult);
            });

            return newContext;
        }

        private async Task<UserContext> SignInInteractively(AuthenticationType authenticationType)
        {
            try
            {
                UserContext newContext = null;

                await _threadService.InvokeOnMainThreadAsync(async () =>
                {
                    await _preventAppearingDisappearingService.PreventAppearingDisappearingAsync(async () =>
                    {
                        AuthenticationResult authResult;

                        // The biometric branch shows no UI and targets AuthorityBiometric; every
                        // other type opens the embedded page on AuthoritySignUpSignIn with
                        // directsignup "False".
                        if (authenticationType == AuthenticationType.Biometric)
                        {
                            authResult = await BiometricSignInInteractivelyAsync(_environmentConfigsService.ScopesSignUpSignIn, _environmentConfigsService.AuthorityBiometric);
                        }
                        else
                        {
                            authResult = await _publicClientApplication
                            .AcquireTokenInteractive(_environmentConfigsService.ScopesSignUpSignIn)
                            .WithB2CAuthority(_environmentConfigsService.AuthoritySignUpSignIn)
                            .WithUseEmbeddedWebView(true)
                            .WithExtraQueryParameters(GetExtraQueryParameters(isSignUp: false))
                            .ExecuteAsync();
                        }

                        newContext = CreateUserContext(authResult);
                    });
                });

                return newContext;
            }
            catch (MsalClientException ex) when (ex.ErrorCode == MsalError.AuthenticationCanceledError)
            {
                _eventsService.SsoException(SsoExceptionEventType.UserCanceled);
                throw new OperationCanceledException();

            }
            catch (MsalServiceException ex) when (ex.ErrorCode == MsalError.AccessDenied 
                || ex.ErrorCode == MsalError.NonHttpsRedirectNotSupported 
                || ex.ErrorCode == MsalError.AuthenticationFailed)
            {
                // Here AuthenticationFailed is also reported as a cancellation, alongside the two
                // codes SignUpAsync treats that way.
                _eventsService.SsoException(SsoExceptionEventType.UserCanceled);
                throw new OperationCanceledException();
            }
            catch
            {
                _eventsService.SsoException(SsoExceptionEventType.Error);
                throw;
            }
        }

        private async Task<AuthenticationResult> BiometricSignInInteractivelyAsync(IEnumerable<string> scope, string authority)
        {
            // The stored user id doubles as the username in the password grant below.
            var userId = await _secureStorageService.GetAsync(StorageKeys.UserId);
            var deviceId = await _secureStorageService.GetAsync(StorageKeys.DeviceId);
            var privateKey = await _secureStorageService.GetAsync(StorageKeys.PrivateKey);
            var applicationId = _environmentConfigsService.ClientId;
            CreateChallengeModel createChallengeModel = null;

            // The challenge request runs under the network resiliency policies with a default
            // cancellation token; the model is assigned inside the delegate and read once the
            // policies finish.
            await _resiliencyService.NetworkPoliciesExecute(async () =>
            {
                createChallengeModel = await _biometricApiGateway.CreateChallengeAsync(userId, deviceId, applicationId);
            }, default);

            // The challenge is decoded from Base64 to bytes before signing, and the signed result
            // is sent as the password.
            var challengeAsBase64Signed = _cryptographyService.Sign(Convert.FromBase64String(createChallengeModel.ChallengeAsBase64), privateKey);

            // Challenge id and device id travel as query parameters next to the signed challenge.
            var extraQueryParameters = new Dictionary<string, string>
            {
                { _challengeId, createChallengeModel.ChallengeId },
                { _deviceId, deviceId },
            };

            // The username-password grant needs no browser, so this path completes without user
            // interaction even though it runs inside the main-thread wrapper.
            return await _publicClientApplication
                            .AcquireTokenByUsernamePassword(scope, userId, challengeAsBase64Signed)
                            .WithB2CAuthority(authority)
                            .WithExtraQueryParameters(extraQueryParameters)
                            .ExecuteAsync();
        }

        private async Task UpdateCacheTokenIfValid(UserContext userContext)
        {
            // The cached token changes only for a logged-on context with a non-blank token; a
            // context whose Token is "  " leaves the previous token in place.
            if (userContext != null && userContext.IsLoggedOn && !string.IsNullOrWhiteSpace(userContext.Token))
            {
                await _userCache.SaveTokenAsync(userContext.Token);
            }
        }

        private UserContext CreateUserContext(AuthenticationResult authResult)
        {
            // Claims from the ID token seed the context, then the access token and IsLoggedOn are
            // set, so each context made from a successful acquisition is logged on.
            var newContext = SsoHelper.ParseIdToken(authResult.IdToken);
            newContext.Token = authResult.AccessToken;
            newContext.IsLoggedOn = true;
            return newContext;
        }

        private Dictionary<string, string> GetExtraQueryParameters(bool isSignUp)
        {
            // For isSignUp true this yields directsignup "True" from bool.ToString; ui_locales
            // takes the current translation language, which interpolation turns into an empty
            // string when null, and external_link is always "false".
            return new Dictionary<string, string>
            {
                { _directSignUp, isSignUp.ToString() },
                { _uiLocales, $"{_translateService.Language}" },
                { _bannerType, _appConfig.BannerType },
                { _externalLink, "false" }
            };
        }
    }
}
