using Rentatix.Definitions.Enums;
using Rentatix.Services.Constants;
using Rentatix.Services.EnvironmentConfigs;
using Xamarin.Forms;

namespace Rentatix.Application.Extensions
{
    public static class AuthenticationTypeExtensions
    {
        private static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();

        /// <summary>
        /// The user flow whose tokens a sign-in of this type holds: biometric or sign-up/sign-in.
        /// </summary>
        public static string GetAppTokenPolicy(this AuthenticationType authenticationType) =>
            authenticationType == AuthenticationType.Biometric ? SsoPolicies.Biometric : SsoPolicies.SignUpSignIn;

        /// <summary>
        /// The authority of that user flow in the current environment.
        /// </summary>
        public static string GetAppTokenAuthority(this AuthenticationType authenticationType) =>
            authenticationType == AuthenticationType.Biometric ? _environmentConfigsService.AuthorityBiometric : _environmentConfigsService.AuthoritySignUpSignIn;
    }
}
