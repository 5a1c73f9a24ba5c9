/*
 * Shows and toggles biometric sign-in for the user held in the user cache. Everything rests on the
 * active biometric user. Available is true when no one holds biometrics or the cached user does,
 * and Enabled compares the active user's id with the cached id. ToggleEnabledAsync runs inside the
 * prevent-appearing/disappearing service and takes one of two paths. It either disables biometry
 * and clears the active user, or prompts for biometric authentication. On success it activates
 * biometry, saves the state and reloads the active user; on failure it records a refusal.
 */
using JalbeRa.Services;
using JalbeRa.ViewModels;
using Rentatix.Application.Caches;
using Rentatix.Application.Services.Biometric;
using Rentatix.Application.UseCases.Biometric;
using Rentatix.Definitions.Models.Biometric;
using Rentatix.Resources.Texts;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;


namespace Rentatix.Application.ViewModels.Biometric
{
    public class BiometricSettingsViewModel : BaseViewModel
    {
        #region Instances
        /// <summary>
        /// Each of these static properties calls DependencyService.Get on every read, so
        /// implementations are looked up when used rather than captured at construction.
        /// </summary>
        private static IBiometricService _biometricService => DependencyService.Get<IBiometricService>();

        private static IActivateBiometry _activateBiometry => DependencyService.Get<IActivateBiometry>();

        private static IDisableBiometry _disableBiometry => DependencyService.Get<IDisableBiometry>();

        private static IBiometricUserService _biometricUserService => DependencyService.Get<IBiometricUserService>();

        private static IUserCache _userCache => DependencyService.Get<IUserCache>();

        private static IPreventAppearingDisappearingService _preventAppearingDisappearingService => DependencyService.Get<IPreventAppearingDisappearingService>();

        #endregion

        #region Constructors

        bool _supported;
        bool _refusedOnce;

        /// <summary>
        /// A null activeBiometricsUser means no user currently holds biometrics; any other value is
        /// wrapped in a BiometricUserViewModel.
        /// </summary>
        public BiometricSettingsViewModel(bool supported, BiometricUserModel activeBiometricsUser, bool refusedOnce)
        {
            _supported = supported;
            _activeBiometricsUser = activeBiometricsUser != null ? new BiometricUserViewModel(activeBiometricsUser) : null;
            _refusedOnce = refusedOnce;
        }

        /// <summary>
        /// Defaults: not supported, no active user, not refused.
        /// </summary>
        public BiometricSettingsViewModel() : this(default, null, default) { }

        #endregion

        #region Public Properties

        public bool RefusedOnce
        {
            get => _refusedOnce;
            set
            {
                // Raises only on an actual change, so re-setting the same value notifies nothing.
                if (_refusedOnce != value)
                {
                    _refusedOnce = value;
                    RaisePropertyChanged(instance => instance.RefusedOnce);
                }
            }
        }

        /// <summary>
        /// No setter, so the value fixed by the constructor never changes and needs no
        /// notification.
        /// </summary>
        public bool Supported
        {
            get => _supported;
        }

        /// <summary>
        /// Example: with active user id "a" and cached id "b", Available and Enabled are both
        /// false. With no active user, Available is true and Enabled is false.
        /// </summary>
        public bool Available
        {
            get => _activeBiometricsUser == null || _activeBiometricsUser.Id == _userCache.UserId;
        }

        public bool Enabled
        {
            // With no active user the null-conditional yields null, which is then compared with
            // the cached id.
            get => _activeBiometricsUser?.Id == _userCache.UserId;
        }

        public string EnabledText
        {
            get => Enabled ? MELLARIXTextResource.ProfileView_BiometryEnabled : MELLARIXTextResource.ProfileView_BiometryDisabled;
        }

        BiometricUserViewModel _activeBiometricsUser;

        public BiometricUserViewModel ActiveBiometricsUser
        {
            get => _activeBiometricsUser;
            private set
            {
                // This is a reference comparison, so assigning a new BiometricUserViewModel raises
                // even when the id is unchanged. Available, Enabled and EnabledText are raised too
                // because they all read this field.
                if (_activeBiometricsUser != value)
                {
                    _activeBiometricsUser = value;
                    RaisePropertyChanged(instance => instance.ActiveBiometricsUser);
                    RaisePropertyChanged(instance => instance.Available);
                    RaisePropertyChanged(instance => instance.Enabled);
                    RaisePropertyChanged(instance => instance.EnabledText);
                }
            }
        }

        #endregion

        #region Public Methods

        public async Task ToggleEnabledAsync(CancellationToken cancellationToken)
        {
            await _preventAppearingDisappearingService.PreventAppearingDisappearingAsync(
            async () =>
            {
                // Enabled is read once, when the wrapped work runs, and picks the disable or
                // enable path.
                if (Enabled)
                {
                    await _disableBiometry.ExecuteAsync(cancellationToken);
                    ActiveBiometricsUser = null;
                }
                else
                {
                    // The authentication type text is inserted into both the prompt title and the
                    // reason through string.Format.
                    string authenticationType = await Helpers.BiometricTypeTextHelper.GetAuthenticationTypeText();

                    var result = await _biometricService.AuthenticateAsync(new JalbeRa.Definitions.Models.AuthenticationRequestConfiguration(
                            title: string.Format(MELLARIXTextResource.Biometrics_Authenticate_Title, authenticationType),
                            reason: string.Format(MELLARIXTextResource.Biometrics_Authenticate_Reason, authenticationType))
                            { CancelTitle = MELLARIXTextResource.SignInViewModel_Cancel },
                            cancellationToken);

                    if (result.Authenticated)
                    {

                        // Activation comes first, then the state is saved. The active user is then
                        // re-read from the service, so the view model shows what the service
                        // reports rather than assuming the cached user.
                        await _activateBiometry.ExecuteAsync(cancellationToken);

                        _biometricService.SaveBiometricState();

                        var user = await _biometricUserService.GetActiveBiometricUserAsync();
                        ActiveBiometricsUser = user != null ? new BiometricUserViewModel(user) : null;
                    }
                    else
                    {
                        // The refusal is recorded against the cached user id; this view model's
                        // RefusedOnce property is not changed here.
                        await _biometricUserService.SetBiometricRefusedAsync(_userCache.UserId);
                    }
                }
            });

        }

        #endregion

        /// <summary>
        /// Lets property names be given as lambdas such as instance =&gt; instance.Enabled,
        /// forwarding them to the base class's generic overload.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<BiometricSettingsViewModel, object>> e) => RaisePropertyChanged<BiometricSettingsViewModel>(e);
    }
}
