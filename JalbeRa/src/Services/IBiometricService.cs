using JalbeRa.Definitions.Enums;
using JalbeRa.Definitions.Models;
using System.Threading;
using System.Threading.Tasks;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a biometric/fingerprint authentication service.
    /// </summary>
    public interface IBiometricService
    {
        /// <summary>
        /// Verifies the availability of biometric authentication.
        /// </summary>
        /// <param name="allowAlternativeAuthentication">if set to <c>true</c> [allow alternative authentication].</param>
        /// <returns>A <see cref="Task" /> that gets the result of the availability check.</returns>
        Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false);

        
        /// <summary>
        /// Authenticates the user using biometrics.
        /// </summary>
        /// <param name="authRequestConfig">The authentication request configuration.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A <see cref="Task"/> representing the result of the authentication request.</returns>
        Task<FingerprintAuthenticationResult> AuthenticateAsync(
            AuthenticationRequestConfiguration authRequestConfig,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets the type of the fingerprint used.
        /// </summary>
        /// <returns>A <see cref="Task"/> representing the result of getting the authentication type.</returns>
        Task<AuthenticationType> GetAuthenticationTypeAsync();

        /// <summary>
        /// Saves the state of the biometric.
        /// </summary>
        void SaveBiometricState();

        /// <summary>
        /// Checks if the biometric state has changed.
        /// </summary>
        /// <returns><c>true</c> if the biometric settings have changed; otherwise, <c>false</c>.</returns>
        bool HasBiometricSettingsChanged();
    }
}
