/*
 * Contract for sign-up, sign-in by authentication type, sign-out and silent biometric token calls,
 * each returning a UserContext, plus an app token refresh.
 */
using Rentatix.Definitions.Enums;
using System.Threading.Tasks;

namespace Rentatix.Application.Services.Authentication
{
    public interface ISsoService
    {
        Task<UserContext> SignUpAsync();
        Task<UserContext> SignInAsync(AuthenticationType authenticationType);
        Task<UserContext> SignOutAsync();
        Task<UserContext> GetBiometricTokenSilentAsync();
        Task RefreshAppTokenAsync();
    }
}
