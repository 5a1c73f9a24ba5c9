using System;
using System.Threading.Tasks;
using Rentatix.Definitions.Enums;

namespace Rentatix.Application.Services.Authentication.Implementations
{
    /// <summary>
    /// In-memory sign-on for tests. State lives only in this instance, and no network call is made.
    /// </summary>
    public class FakeSsoService : ISsoService
    {
        /// <summary>
        /// The fake user's id: the member id FakeLoyaltyApiData uses, so what the app keeps per user
        /// outlives a restart.
        /// </summary>
        private static readonly Guid FakeUserId = new Guid("573b8420-4ef0-4f6f-a771-88e09cadfb95");

        private UserContext _activeUserContext;

        /// <summary>
        /// Returns null until SignInAsync or GetBiometricTokenSilentAsync has set a context.
        /// </summary>
        public Task<UserContext> HealthRecordSignInAsync()
        {
            return Task.Run(() =>
            {
                return _activeUserContext;
            });
        }

        public Task<UserContext> SignInAsync(AuthenticationType authenticationType)
        {
            // Each sign-in creates a fresh context for the one fake user.
            _activeUserContext = new UserContext()
            {
                IsLoggedOn = true,
                UserId = FakeUserId,
                Email = "testuser1@mail.example",
                Name = "Alex Sample",
                FirstName = "Alex",
                LastName = "Sample",
                Gender = "M",
                Locale = "fr-CA",
                Token = "That's a nice token you got there"
            };
            return Task.Run(() =>
            {
                return _activeUserContext;
            });
        }

        public Task<UserContext> SignOutAsync()
        {
            // Returns a logged-off context but leaves the stored context in place, so a later
            // HealthRecordSignInAsync still returns the previous user.
            return Task.Run(() =>
            {

                return new UserContext()
                {
                    IsLoggedOn = false
                };
            });
        }

        /// <summary>
        /// Signs the new user up as SignInAsync signs one in.
        /// </summary>
        public Task<UserContext> SignUpAsync()
        {
            return SignInAsync(AuthenticationType.Onelogin);
        }

        /// <summary>
        /// Completes at once, so the token-refresh retry in ResiliencyService just repeats the
        /// call.
        /// </summary>
        public Task RefreshAppTokenAsync()
        {
            return Task.CompletedTask;
        }

        public Task RefreshHealthRecordTokenAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Behaves the same as SignInAsync: it replaces the active context with the sample user.
        /// </summary>
        public Task<UserContext> GetBiometricTokenSilentAsync()
        {
            _activeUserContext = new UserContext()
            {
                IsLoggedOn = true,
                UserId = FakeUserId,
                Email = "testuser1@mail.example",
                Name = "Alex Sample",
                FirstName = "Alex",
                LastName = "Sample",
                Gender = "M",
                Locale = "fr-CA",
                Token = "That's a nice token you got there"
            };
            return Task.Run(() =>
            {
                return _activeUserContext;
            });
        }
    }
}
