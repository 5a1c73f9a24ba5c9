using Android.Content.PM;
using Android.Security.Keystore;
using AndroidX.Biometric;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using JalbeRa.Definitions.Enums;
using JalbeRa.Definitions.Models;
using Java.Security;
using Javax.Crypto;
using Plugin.CurrentActivity;
using System.Threading;
using System.Threading.Tasks;

namespace JalbeRa.Droid.Services.Implementations
{
    /// <summary>
    /// Biometric authentication over AndroidX's BiometricManager and BiometricPrompt. The saved
    /// state is a key of the Android key store that a change of the enrolled biometrics
    /// invalidates.
    /// </summary>
    public class BiometricService : JalbeRa.Services.Implementations.BiometricService
    {
        const string KeyStoreName = "AndroidKeyStore";
        const string KeyName = "JalbeRa.BiometricState";

        static readonly string Transformation = $"{KeyProperties.KeyAlgorithmAes}/{KeyProperties.BlockModeCbc}/{KeyProperties.EncryptionPaddingPkcs7}";

        /// <summary>
        /// Biometrics only: no caller asks for the device credential as an alternative.
        /// </summary>
        public override Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false)
        {
            var manager = BiometricManager.From(CrossCurrentActivity.Current.AppContext);

            switch (manager.CanAuthenticate(BiometricManager.Authenticators.BiometricWeak))
            {
                case BiometricManager.BiometricSuccess:
                    return Task.FromResult(FingerprintAvailability.Available);
                case BiometricManager.BiometricErrorNoneEnrolled:
                    return Task.FromResult(FingerprintAvailability.NoEnrolment);
                case BiometricManager.BiometricErrorNoHardware:
                    return Task.FromResult(FingerprintAvailability.NoSensor);
                default:
                    return Task.FromResult(FingerprintAvailability.Unknown);
            }
        }

        /// <summary>
        /// A fingerprint reader comes first when the device has both kinds.
        /// </summary>
        public override Task<AuthenticationType> GetAuthenticationTypeAsync()
        {
            var packageManager = CrossCurrentActivity.Current.AppContext.PackageManager;

            if (packageManager.HasSystemFeature(PackageManager.FeatureFingerprint))
                return Task.FromResult(AuthenticationType.Fingerprint);
            if (packageManager.HasSystemFeature(PackageManager.FeatureFace))
                return Task.FromResult(AuthenticationType.Face);

            return Task.FromResult(AuthenticationType.None);
        }

        protected override async Task<FingerprintAuthenticationResult> NativeAuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken)
        {
            var activity = (FragmentActivity)CrossCurrentActivity.Current.Activity;
            var callback = new PromptCallback();
            var prompt = new BiometricPrompt(activity, ContextCompat.GetMainExecutor(activity), callback);
            var promptInfo = new BiometricPrompt.PromptInfo.Builder()
                .SetTitle(authRequestConfig.Title)
                .SetDescription(authRequestConfig.Reason)
                .SetNegativeButtonText(authRequestConfig.CancelTitle)
                .SetConfirmationRequired(authRequestConfig.ConfirmationRequired)
                .Build();

            callback.Prompt = prompt;
            prompt.Authenticate(promptInfo);

            // A cancelled request closes the prompt, whose error then ends the task.
            using (cancellationToken.Register(prompt.CancelAuthentication))
                return await callback.Result;
        }

        /// <summary>
        /// Makes a new key bound to the biometrics enrolled now, replacing the one saved before.
        /// </summary>
        public override void SaveBiometricState()
        {
            var generator = KeyGenerator.GetInstance(KeyProperties.KeyAlgorithmAes, KeyStoreName);
            generator.Init(new KeyGenParameterSpec.Builder(KeyName, KeyStorePurpose.Encrypt | KeyStorePurpose.Decrypt)
                .SetBlockModes(KeyProperties.BlockModeCbc)
                .SetEncryptionPaddings(KeyProperties.EncryptionPaddingPkcs7)
                .SetUserAuthenticationRequired(true)
                .SetInvalidatedByBiometricEnrollment(true)
                .Build());
            generator.GenerateKey();
        }

        /// <summary>
        /// True when the saved key was invalidated by a change of the enrolled biometrics; false
        /// when no state was saved.
        /// </summary>
        public override bool HasBiometricSettingsChanged()
        {
            var keyStore = KeyStore.GetInstance(KeyStoreName);
            keyStore.Load(null);

            var key = keyStore.GetKey(KeyName, null);
            if (key is null)
                return false;

            try
            {
                Cipher.GetInstance(Transformation).Init(CipherMode.EncryptMode, key);
                return false;
            }
            catch (KeyPermanentlyInvalidatedException)
            {
                return true;
            }
        }

        /// <summary>
        /// Ends the request at the prompt's first answer: a success, an error (a cancel among
        /// them), or a biometric that is not recognised, which also closes the prompt.
        /// </summary>
        class PromptCallback : BiometricPrompt.AuthenticationCallback
        {
            readonly TaskCompletionSource<FingerprintAuthenticationResult> _result = new TaskCompletionSource<FingerprintAuthenticationResult>();

            public BiometricPrompt Prompt { get; set; }

            public Task<FingerprintAuthenticationResult> Result => _result.Task;

            public override void OnAuthenticationSucceeded(BiometricPrompt.AuthenticationResult result) =>
                End(FingerprintAuthenticationResultStatus.Succeeded, null);

            public override void OnAuthenticationFailed()
            {
                if (End(FingerprintAuthenticationResultStatus.Failed, null))
                    Prompt.CancelAuthentication();
            }

            public override void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errString)
            {
                switch (errorCode)
                {
                    case BiometricPrompt.ErrorUserCanceled:
                    case BiometricPrompt.ErrorNegativeButton:
                        End(FingerprintAuthenticationResultStatus.Canceled, errString?.ToString());
                        break;
                    case BiometricPrompt.ErrorCanceled:
                        End(FingerprintAuthenticationResultStatus.SystemCanceled, errString?.ToString());
                        break;
                    case BiometricPrompt.ErrorLockout:
                        End(FingerprintAuthenticationResultStatus.TooManyAttempts, errString?.ToString());
                        break;
                    default:
                        End(FingerprintAuthenticationResultStatus.UnknownError, errString?.ToString());
                        break;
                }
            }

            bool End(FingerprintAuthenticationResultStatus status, string errorMessage) =>
                _result.TrySetResult(new FingerprintAuthenticationResult { Status = status, ErrorMessage = errorMessage });
        }
    }
}
