using JalbeRa.Controls;
using JalbeRa.Enums;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources;
using Rentatix.Views.LoyaltyViews;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Pages.OnBoardingPages
{
    /// <summary>
    /// Page de confirmation de l'adhésion au programme de fidélité.
    /// </summary>
    public partial class ConfirmationPage : CustomContentPage
    {
        /// <summary>
        /// Le service de <see cref="JalbeRa.Services.ISystemBarsService"/>.
        /// </summary>
        private static JalbeRa.Services.ISystemBarsService _systemBarsService => DependencyService.Get<JalbeRa.Services.ISystemBarsService>();

        /// <summary>
        /// Constructeur.
        /// </summary>
        public ConfirmationPage()
        {
            // Builds the XAML tree; named elements such as MyLoyaltyViewButton are null before
            // this call.
            InitializeComponent();
        }

        /// <summary>
        /// Méthode lancée lorsque la page apparait.
        /// </summary>
        /// <returns></returns>
        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                {
                    // Same colour as the page background set in XAML, so the status bar blends
                    // into the page; dark text is requested on it.
                    await _systemBarsService.TryMakeStatusBarOpaqueAsync(StaticResource.PrimaryMainColor, StatusBarTextStyleEnum.Dark, StaticResource.PrimaryMainColor);

                    // The null-conditional call skips the page view when no tracking service is
                    // available.
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/onboarding/adhesion-success", "loyalty onboarding"));
                });
            });
        }

        /// <summary>
        /// Méthode lancée lorsque le bouton de mon accueil est cliqué.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected async void HomePage_Clicked(object sender, EventArgs e)
        {
            // Async void handler: its caller never observes a thrown exception, so the work runs
            // inside HandleExceptionAsync.
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await App.NavigateToPageAsync<MasterPage>();
                });
            });
        }

        /// <summary>
        /// Méthode lancée lorsque le bouton d'accès à mon espace est cliqué.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected async void MyLoyaltyView_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // A new LoyaltyView is built on every click.
                    await App.NavigateToViewFromPageAsync<MasterPage>(new LoyaltyView());
                });
            });
        }
    }
}
