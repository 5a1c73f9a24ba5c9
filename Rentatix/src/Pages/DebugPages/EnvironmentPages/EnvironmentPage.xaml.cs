/*
 * A debug page for choosing which environment the app runs against and, for FakeData, which fake
 * data scenario to use. When the page appears, it checks the radio button for the stored
 * environment. Checking a radio button stores the pending choice and decides whether confirming is
 * allowed, and any change in the picker also allows it. Confirming signs out, applies the
 * scenario, saves and reloads the environment and feature toggles, then opens the sign-in page.
 * Both async paths run inside HandleExceptionAsync and UseLockAsync.
 */
using JalbeRa.Controls;
using Rentatix.Application.Caches;
using Rentatix.Application.Services.UserServices;
using Rentatix.Application.UseCases.Authentication;
using Rentatix.Application.UseCases.QA;
using Rentatix.Pages.SignInPages;
using Rentatix.Resources;
using Rentatix.Services.Enums;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Services.FakeDataConfigs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.EnvironmentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnvironmentPage : CustomContentPage
    {
        /// <summary>
        /// Defaults to false, so Confirm stays disabled until a radio button or picker change
        /// enables it.
        /// </summary>
        public static readonly BindableProperty IsConfirmButtonEnabledProperty = BindableProperty.Create(nameof(IsConfirmButtonEnabled), typeof(bool), typeof(CustomContentView), false, BindingMode.OneWay);
        /// <summary>
        /// TwoWay, so a bound control can write the value back into this property.
        /// </summary>
        public static readonly BindableProperty IsSelectedFakeDataRadioButtonProperty = BindableProperty.Create(nameof(IsSelectedFakeDataRadioButton), typeof(bool), typeof(EnvironmentPage), false, BindingMode.TwoWay);
        /// <summary>
        /// The default is read from FakeDataConfigs once, when the static field is initialized, not
        /// each time a page is built.
        /// </summary>
        public static readonly BindableProperty SelectedFakeDataTypeProperty = BindableProperty.Create(nameof(SelectedFakeDataType), typeof(FakeDataTypeEnum), typeof(EnvironmentPage), FakeDataConfigs.FakeDataTypeEnum, BindingMode.OneWay);
        /// <summary>
        /// These are expression-bodied, so every access resolves the service from DependencyService
        /// again instead of caching it.
        /// </summary>
        private static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();
        private static IUserSettingsService _userSettingsService => DependencyService.Get<IUserSettingsService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        private static ISaveEnvironment _saveEnvironment => DependencyService.Get<ISaveEnvironment>();
        private static ILoadEnvironment _loadEnvironment => DependencyService.Get<ILoadEnvironment>();
        private static ILoadFeatureToggles _loadFeatureToggles => DependencyService.Get<ILoadFeatureToggles>();
        private static ISignOut _signOut => DependencyService.Get<ISignOut>();
        /// <summary>
        /// Lists every FakeDataTypeEnum value, None included, in the order Enum.GetValues returns
        /// them.
        /// </summary>
        public IReadOnlyList<FakeDataTypeEnum> FakeDataTypes { get; } = Enum.GetValues(typeof(FakeDataTypeEnum)).Cast<FakeDataTypeEnum>().ToList();
        /// <summary>
        /// A snapshot taken when the page is constructed, which later changes to FakeDataConfigs do
        /// not update.
        /// </summary>
        public FakeDataTypeEnum FakeDataType { get; } = FakeDataConfigs.FakeDataTypeEnum;
        /// <summary>
        /// Holds the pending selection, which can differ from the stored environment until Confirm
        /// saves it.
        /// </summary>
        private EnvironmentEnum _currentEnvironment;
        public EnvironmentPage()
        {
            InitializeComponent();
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    _currentEnvironment = _environmentConfigsService.Environment;
                    // A value with no case below leaves every radio button unchecked.
                    switch (_currentEnvironment)
                    {
                        case EnvironmentEnum.FakeData:
                            FakeDataRadioButton.IsChecked = true;
                            break;
                        case EnvironmentEnum.DEV:
                            DEVRadioButton.IsChecked = true;
                            break;
                        case EnvironmentEnum.DEVAutomatedTest:
                            DEVAutomatedTestRadioButton.IsChecked = true;
                            break;
                        case EnvironmentEnum.QA:
                            QARadioButton.IsChecked = true;
                            break;
                        case EnvironmentEnum.QAAutomatedTest:
                            QAAutomatedTestRadioButton.IsChecked = true;
                            break;
                        case EnvironmentEnum.PROD:
                            PRODRadioButton.IsChecked = true;
                            break;
                    }
                    // Gives the lambda an await, because the body is otherwise synchronous.
                    await Task.CompletedTask;
                });
            });
        }

        public FakeDataTypeEnum SelectedFakeDataType
        {
            get => (FakeDataTypeEnum)GetValue(SelectedFakeDataTypeProperty);
            set => SetValue(SelectedFakeDataTypeProperty, value);
        }

        public bool IsSelectedFakeDataRadioButton
        {
            get => (bool)GetValue(IsSelectedFakeDataRadioButtonProperty);
            set => SetValue(IsSelectedFakeDataRadioButtonProperty, value);
        }

        public bool IsConfirmButtonEnabled
        {
            get => (bool)GetValue(IsConfirmButtonEnabledProperty);
            set => SetValue(IsConfirmButtonEnabledProperty, value);
        }

        private void RadioButton_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // Unchecking the old button raises this event with Value false, and that call is
            // ignored.
            if (e.Value)
            {
                // The button's Content text must match an EnvironmentEnum name exactly, so "QA"
                // parses to EnvironmentEnum.QA, and any other text makes Enum.Parse throw.
                _currentEnvironment = Enum.Parse<EnvironmentEnum>((string)((RadioButton)sender).Content);
                // With DEV stored, picking DEV gives false and picking QA gives true. With
                // FakeData stored, re-picking FakeData gives true only while the current scenario
                // is not None.
                IsConfirmButtonEnabled = _currentEnvironment != _environmentConfigsService.Environment ||
                    (_currentEnvironment == EnvironmentEnum.FakeData && FakeDataConfigs.FakeDataTypeEnum != FakeDataTypeEnum.None);
            }
        }

        private async void Confirm_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // As the page says: signed out of the old environment as the account's sign-out
                    // does, before switching.
                    await _signOut.ExecuteAsync(_cancellationToken);

                    // The scenario only applies to FakeData; the saved environment is applied at
                    // once, with the stored toggles as at start, then the sign-in page shows.
                    FakeDataConfigs.FakeDataTypeEnum = _currentEnvironment == EnvironmentEnum.FakeData ? SelectedFakeDataType : FakeDataTypeEnum.None;
                    // Save runs before load so that the load reads back the environment chosen
                    // here.
                    await _saveEnvironment.ExecuteAsync(_currentEnvironment, _cancellationToken);
                    await _loadEnvironment.ExecuteAsync(_cancellationToken);
                    // Toggles are loaded after the environment has been reloaded.
                    await _loadFeatureToggles.ExecuteAsync(_cancellationToken);

                    await App.NavigateToPageAsync<SignInPage>();
                });
            });
        }

        private void CustomPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any picker change enables Confirm, even when a non-FakeData environment is selected
            // and the scenario will then be reset to None.
            IsConfirmButtonEnabled = true;
        }
    }
}
