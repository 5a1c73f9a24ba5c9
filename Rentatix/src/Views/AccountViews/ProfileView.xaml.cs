using JalbeRa.Controls;
using Rentatix.Application.Caches;
using Rentatix.Application.UseCases.Biometric;
using Rentatix.Application.ViewModels.Biometric;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.AccountViews
{
    /// <summary>
    /// The account's profile entry: the signed-in user's identification, and the switch that turns
    /// biometric sign-in on or off where the device supports it.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfileView : CustomContentView
    {
        #region Services

        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static IGetBiometricSettings _getBiometricSettings => DependencyService.Get<IGetBiometricSettings>();

        #endregion

        #region Bindable Properties

        public static readonly BindableProperty BiometricSettingsViewModelProperty =
            BindableProperty.Create(nameof(BiometricSettingsViewModel), typeof(BiometricSettingsViewModel), typeof(ProfileView), new BiometricSettingsViewModel());

        #endregion

        #region Properties

        public BiometricSettingsViewModel BiometricSettingsViewModel
        {
            get => (BiometricSettingsViewModel)GetValue(BiometricSettingsViewModelProperty);
            set => SetValue(BiometricSettingsViewModelProperty, value);
        }

        public string Email => _userCache.Email;

        #endregion

        public ProfileView()
        {
            InitializeComponent();
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                {
                    BiometricSettingsViewModel = await _getBiometricSettings.ExecuteAsync(_cancellationToken);
                });
            });
        }

        #region Events

        /// <summary>
        /// Turning the switch on asks the device's prompt first; turning it off disables biometry.
        /// </summary>
        private async void BiometrySwitch_Toggled(object sender, ToggledEventArgs e) =>
            await HandleExceptionAsync(async () =>
            {
                // The binding moves the switch to the setting as well; only the user's move changes it.
                if (e.Value == BiometricSettingsViewModel.Enabled)
                    return;

                await UseLockAsync(async () =>
                {
                    await BiometricSettingsViewModel.ToggleEnabledAsync(_cancellationToken);
                    // Read again, so that a refused prompt puts the switch back.
                    BiometricSettingsViewModel = await _getBiometricSettings.ExecuteAsync(_cancellationToken);
                });
            });

        #endregion
    }
}
