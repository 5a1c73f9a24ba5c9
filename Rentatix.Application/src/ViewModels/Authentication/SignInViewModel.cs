/*
 * Drives biometric sign-in on the sign-in screen. SetupBiometrics should run first: it loads the
 * active biometric user, asks the device which biometric method is usable, and sets the
 * availability flags the view binds to, switching biometry off when nothing is enrolled.
 * GetAuthenticationResult then shows the platform prompt for that user. After a successful prompt,
 * or after one that reports Failed, it runs the sign-in use case with the Biometric or the
 * Password type, and it closes any open popups when sign-in works. Failed sign-ins and
 * cancellations clear IsBiometricAvailable.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Controls.Popups.Services.Implementations;
using JalbeRa.Definitions.Enums;
using JalbeRa.Definitions.Models;
using JalbeRa.ViewModels;
using Rentatix.Application.UseCases.Biometric;
using Rentatix.Application.ViewModels.Biometric;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Authentication
{
    public class SignInViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Set by SetupBiometrics once it finds an active biometric user; GetAuthenticationResult
        /// reads its FullName, so it depends on that setup having found one.
        /// </summary>
        BiometricUserViewModel _biometricUserViewModel;

        /// <summary>
        /// These three flags are written only by SetupBiometrics and GetAuthenticationResult.
        /// IsBiometricAvailable is the combined flag, and the other two tell which kind of sensor
        /// was found.
        /// </summary>
        bool _isBiometricAvailable;
        bool _isFingerprintAvailable;
        bool _isFaceIdAvailable;

        #endregion

        #region Services

        /// <summary>
        /// Each service property calls DependencyService.Get on every access.
        /// </summary>
        static JalbeRa.Services.IBiometricService _biometricService => DependencyService.Get<JalbeRa.Services.IBiometricService>();
        static Services.Biometric.IBiometricUserService _biometricUserService => DependencyService.Get<Services.Biometric.IBiometricUserService>();
        static IDisableBiometry _disableBiometry => DependencyService.Get<IDisableBiometry>();
        static UseCases.Authentication.ISignIn _signIn => DependencyService.Get<UseCases.Authentication.ISignIn>();

        #endregion

        #region Properties

        public BiometricUserViewModel BiometricUserViewModel
        {
            get => _biometricUserViewModel;
            set
            {
                if (_biometricUserViewModel != value)
                {
                    _biometricUserViewModel = value;
                    RaisePropertyChanged(x => x.BiometricUserViewModel);
                }
            }
        }

        public bool IsBiometricAvailable
        {
            get => _isBiometricAvailable;
            set
            {
                if (_isBiometricAvailable != value)
                {
                    _isBiometricAvailable = value;
                    RaisePropertyChanged(x => x.IsBiometricAvailable);
                }
            }
        }

        public bool IsFingerprintAvailable
        {
            get => _isFingerprintAvailable;
            set
            {
                if (_isFingerprintAvailable != value)
                {
                    _isFingerprintAvailable = value;
                    RaisePropertyChanged(x => x.IsFingerprintAvailable);
                }
            }
        }

        public bool IsFaceIdAvailable
        {
            get => _isFaceIdAvailable;
            set
            {
                if (_isFaceIdAvailable != value)
                {
                    _isFaceIdAvailable = value;
                    RaisePropertyChanged(x => x.IsFaceIdAvailable);
                }
            }
        }

        #endregion

        #region Public methods

        public async Task<FingerprintAvailability> SetupBiometrics()
        {
            // Without a stored biometric user there is nothing to authenticate, so the method
            // returns NoSensor and leaves the flags and the user view model as they were.
            var biometricUser = await _biometricUserService.GetActiveBiometricUserAsync();

            if (biometricUser != null)
            {
                BiometricUserViewModel = new BiometricUserViewModel(biometricUser);
                var availability = await _biometricService.GetAvailabilityAsync(false);
                switch (availability)
                {
                    case FingerprintAvailability.Available:
                        // A sensor type other than fingerprint or face leaves both specific flags
                        // false, and therefore IsBiometricAvailable false too.
                        var authType = await _biometricService.GetAuthenticationTypeAsync();
                        IsFingerprintAvailable = authType == AuthenticationType.Fingerprint;
                        IsFaceIdAvailable = authType == AuthenticationType.Face;
                        IsBiometricAvailable = IsFingerprintAvailable || IsFaceIdAvailable;
                        break;
                    case FingerprintAvailability.NoEnrolment:
                        // With nothing enrolled, biometry is disabled through the use case, with a
                        // default token, before the flag is cleared.
                        await _disableBiometry.ExecuteAsync(default);
                        IsBiometricAvailable = false;
                        break;
                    default:
                        IsBiometricAvailable = false;
                        break;
                }
                // Returns the device's availability even when the flags end up false, so the
                // caller can tell why biometrics are off.
                return availability;
            }
            return FingerprintAvailability.NoSensor;
        }

        public async Task<FingerprintAuthenticationResultStatus> GetAuthenticationResult(Type viewType)
        {
            // Titles come from localized resources, and the reason line shows the stored user's
            // full name; this dereferences BiometricUserViewModel, so SetupBiometrics must have
            // set it.
            var request = new AuthenticationRequestConfiguration(MELLARIXTextResource.SignInPage_SignIn, BiometricUserViewModel.FullName)
            {
                FallbackTitle = MELLARIXTextResource.SignInPage_SignInManually,
                CancelTitle = MELLARIXTextResource.SignInViewModel_Cancel
            };

            var authResult = await _biometricService.AuthenticateAsync(request);
            if (authResult.Authenticated)
            {
                // The viewType is passed on to the sign-in use case together with the Biometric
                // type.
                var signInBiometricResult = await _signIn.ExecuteAsync(viewType, Rentatix.Definitions.Enums.AuthenticationType.Biometric);

                if (signInBiometricResult)
                {
                    // Popups are closed only after a successful sign-in.
                    await CloseBiometricPopup();

                    return FingerprintAuthenticationResultStatus.Succeeded;
                }

                // The prompt passed but the sign-in did not, so the prompt's Succeeded is not returned.
                return FingerprintAuthenticationResultStatus.UnknownError;
            }

            // A Failed prompt leads to a sign-in with the Password type; if that fails too,
            // biometrics are hidden and Failed is returned.
            if (authResult.Status == FingerprintAuthenticationResultStatus.Failed)
            {
                var signInPasswordResult = await _signIn.ExecuteAsync(viewType, Rentatix.Definitions.Enums.AuthenticationType.Password);

                if (signInPasswordResult)
                {
                    await CloseBiometricPopup();

                    return FingerprintAuthenticationResultStatus.Succeeded;

                }
                else
                {
                    IsBiometricAvailable = false;
                }
            }
            else if (authResult.Status == FingerprintAuthenticationResultStatus.Canceled || authResult.Status == FingerprintAuthenticationResultStatus.IdFailed)
            {
                IsBiometricAvailable = false;
            }

            // Any other path that did not sign in returns the prompt's status unchanged.
            return authResult.Status;
        }

        #endregion

        #region Private methods

        async Task CloseBiometricPopup()
        {
            // PopAllAsync runs only when the popup stack is not empty, with animation turned on.
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync(true);
            }
        }

        #endregion

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<SignInViewModel, object>> e) => RaisePropertyChanged<SignInViewModel>(e);
    }
}
