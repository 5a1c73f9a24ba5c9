using JalbeRa.Services;
using Microsoft.Identity.Client;
using Rentatix.Services.EnvironmentConfigs;
using Xamarin.Forms;

namespace Rentatix.Application.Factory.Implementations
{
    public class PublicClientApplicationFactory : IPublicClientApplicationFactory
    {
        private static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();
        private static IParentWindowLocatorService _parentWindowLocatorService => DependencyService.Get<IParentWindowLocatorService>();

        /// <summary>
        /// The B2C client of the current environment, signing in through the sign-up/sign-in
        /// authority and coming back on the app's redirect URI; the interactive sign-in opens over
        /// the app's current window (the Android activity).
        /// </summary>
        public IPublicClientApplication Create()
        {
            return PublicClientApplicationBuilder.Create(_environmentConfigsService.ClientId)
                .WithB2CAuthority(_environmentConfigsService.AuthoritySignUpSignIn)
                .WithRedirectUri(_environmentConfigsService.RedirectUri)
                .WithParentActivityOrWindow(() => _parentWindowLocatorService.GetCurrentParentWindow())
                .Build();
        }
    }
}
