/*
 * Debug page that shows one feature toggle as a switch and applies a change by storing it,
 * reloading the toggles, signing the user out and opening the sign-in page. On appearing, the
 * switch is set from the toggle service. On confirm, those steps run in that order inside the
 * page's lock and exception handler, using the page's cancellation token.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using JalbeRa.Controls;
using JalbeRa.Services;

using Rentatix.Application.Caches;
using Rentatix.Application.Services.UserServices;
using Rentatix.Application.UseCases.Authentication;
using Rentatix.Application.UseCases.QA;
using Rentatix.Definitions.Models.QA;
using Rentatix.Pages.SignInPages;
using Rentatix.Resources;

namespace Rentatix.Pages.DebugPages.FeatureTogglesPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeatureTogglesPage : CustomContentPage
    {
        /// <summary>
        /// Each of these properties calls DependencyService.Get on every access rather than holding
        /// on to the service.
        /// </summary>
        private static IFeatureTogglesService _featureTogglesService => DependencyService.Get<IFeatureTogglesService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        private static IUserSettingsService _userSettingsService => DependencyService.Get<IUserSettingsService>();
        private static ISaveFeatureToggles _saveFeatureToggles => DependencyService.Get<ISaveFeatureToggles>();
        private static ILoadFeatureToggles _loadFeatureToggles => DependencyService.Get<ILoadFeatureToggles>();
        private static ISignOut _signOut => DependencyService.Get<ISignOut>();

        public FeatureTogglesPage() => InitializeComponent();

        protected override async Task OnCustomAppearing() => await HandleExceptionAsync(async () =>
        {
            await UseLockAsync(async () =>
            {
                Rpm9FeatureToggleSwitch.IsToggled = _featureTogglesService.IsFeatureActivated(nameof(FeatureTogglesModel.GARRONOR));
                // Awaits an already finished task only so that this lambda, which does no
                // asynchronous work, still contains an await.
                await Task.CompletedTask;
            });
        });

        private async void Confirm_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await _saveFeatureToggles.ExecuteAsync(Rpm9FeatureToggleSwitch.IsToggled, _cancellationToken);
                    // Loading runs after saving, so the reloaded toggles include the switch value
                    // just stored.
                    await _loadFeatureToggles.ExecuteAsync(_cancellationToken);

                    // As the page says: signed out as the account's sign-out does, then on the sign-in page.
                    await _signOut.ExecuteAsync(_cancellationToken);
                    await App.NavigateToPageAsync<SignInPage>();
                });
            });
        }
    }
}
