/*
 * Base for platform biometric services. Subclasses supply the availability, type and
 * settings-change checks plus the native prompt. AuthenticateAsync checks availability first and
 * calls the native prompt only when the check reports Available.
 */
using JalbeRa.Definitions.Enums;
using JalbeRa.Definitions.Models;
using JalbeRa.Services;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace JalbeRa.Services.Implementations
{
    public abstract class BiometricService : IBiometricService
    {
        public abstract void SaveBiometricState();
        public abstract Task<AuthenticationType> GetAuthenticationTypeAsync();
        public abstract Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false);
        public abstract bool HasBiometricSettingsChanged();
        protected abstract Task<FingerprintAuthenticationResult> NativeAuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken);

        public async Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
        {
            if (authRequestConfig == null)
                throw new ArgumentNullException(nameof(authRequestConfig));

            // Passes AllowAlternativeAuthentication through so the availability check covers the
            // same methods the request will accept.
            var availability = await GetAvailabilityAsync(authRequestConfig.AllowAlternativeAuthentication);
            switch (availability)
            {
                case FingerprintAvailability.Available:
                    return await NativeAuthenticateAsync(authRequestConfig, cancellationToken);
                default:
                    // Any state other than Available gives a failed result instead of an
                    // exception. NoPermission maps to MissingPermission and every other state maps
                    // to UnknownError. The enum name is kept as ErrorMessage so the caller can
                    // still tell the states apart.
                    var status = availability.Equals(FingerprintAvailability.NoPermission)
                        ? FingerprintAuthenticationResultStatus.MissingPermission
                        : FingerprintAuthenticationResultStatus.UnknownError;

                    return new FingerprintAuthenticationResult
                    {
                        Status = status,
                        ErrorMessage = availability.ToString()
                    };
            }
        }
    }
}
