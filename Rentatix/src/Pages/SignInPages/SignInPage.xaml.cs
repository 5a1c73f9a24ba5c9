/*
 * Sign-in landing page with a five-item carousel and buttons to sign in, sign in by password,
 * create an account or skip. On appearing it records a page view and runs SetupBiometrics, and the
 * sign-in button reads the availability flag that call sets. The sign-in and sign-up services
 * return a boolean. OnSignedInAsync turns true into the signed-in navigation of LoadingPage and
 * false into a login error popup. Skipping goes straight to MasterPage without signing in.
 */
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.Services.Implementations;
using JalbeRa.Definitions.Enums;
using Rentatix.Application.UseCases.Authentication;
using Rentatix.Application.ViewModels.Authentication;
using Rentatix.Components.Popup.Error;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.SignInPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInPage : CustomContentPage
    {
        #region Services

        /// <summary>
        /// Expression-bodied, so each access resolves the service again through DependencyService.
        /// </summary>
        private static ISignIn _signIn => DependencyService.Get<ISignIn>();
        private static ISignUp _signUp => DependencyService.Get<ISignUp>();

        #endregion

        #region Properties

        public SignInViewModel ViewModel { get; } = new SignInViewModel();

        /// <summary>
        /// Built once per page instance; all five items share the same paper background and differ
        /// only by image and title.
        /// </summary>
        public List<SignInCarouselItemViewModel> CarouselItems { get; } = new List<SignInCarouselItemViewModel>
        {
            new SignInCarouselItemViewModel(StaticResource.FirstSignInCarouselImage, MELLARIXTextResource.SignInPage_FirstCarouselTitle, StaticResource.BackgroundPaper),
            new SignInCarouselItemViewModel(StaticResource.SecondSignInCarouselImage, MELLARIXTextResource.SignInPage_SecondCarouselTitle, StaticResource.BackgroundPaper),
            new SignInCarouselItemViewModel(StaticResource.ThirdSignInCarouselImage, MELLARIXTextResource.SignInPage_ThirdCarouselTitle, StaticResource.BackgroundPaper),
            new SignInCarouselItemViewModel(StaticResource.FourthSignInCarouselImage, MELLARIXTextResource.SignInPage_FourthCarouselTitle, StaticResource.BackgroundPaper),
            new SignInCarouselItemViewModel(StaticResource.FifthSignInCarouselImage, MELLARIXTextResource.SignInPage_FifthCarouselTitle, StaticResource.BackgroundPaper),
        };

        #endregion

        public SignInPage()
        {
            InitializeComponent();
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                // With no tracking service the null-conditional call skips the page view without
                // failing.
                _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/sign-in", "sign in"));

                // Biometric sign-in is offered only when a biometric user is stored on the device.
                await ViewModel.SetupBiometrics();
            });
        }

        #region Events

        /// <summary>
        /// With biometrics available the stored user signs in through the device prompt; otherwise
        /// the sign-in service opens its own sign-in screen.
        /// </summary>
        private async void SignInButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
            {
                // Set by SetupBiometrics during appearing; if that call did not run or failed, the
                // flag's current value is used as is.
                if (ViewModel.IsBiometricAvailable)
                {
                    // Any result other than Succeeded leaves the user on this page, with no popup
                    // and no fallback to the sign-in service.
                    if (await ViewModel.GetAuthenticationResult(GetType()) == FingerprintAuthenticationResultStatus.Succeeded)
                        await LoadingPage.NavigateSignedInUserAsync();

                    // This return keeps the biometric path from also starting the regular sign-in
                    // below.
                    return;
                }

                // AuthenticationType.SignIn here, while the manual button passes Password; both
                // results go through OnSignedInAsync.
                await OnSignedInAsync(await _signIn.ExecuteAsync(GetType(), Definitions.Enums.AuthenticationType.SignIn, _cancellationToken));
            }));

        /// <summary>
        /// Same flow as the regular sign-in but with the Password authentication type, and it does
        /// not consult biometrics.
        /// </summary>
        private async void SignInManuallyButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await OnSignedInAsync(await _signIn.ExecuteAsync(GetType(), Definitions.Enums.AuthenticationType.Password, _cancellationToken))));

        /// <summary>
        /// A successful sign-up is treated as a sign-in and follows the same navigation; a false
        /// result shows the same login error popup.
        /// </summary>
        private async void CreateAccountButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await OnSignedInAsync(await _signUp.ExecuteAsync(GetType(), _cancellationToken))));

        /// <summary>
        /// The app can be used without an account.
        /// </summary>
        private async void SkipButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await App.NavigateToPageAsync<MasterPage>()));

        #endregion

        /// <summary>
        /// A signed-in user goes where LoadingPage sends one at start: a non-member not asked yet is
        /// offered onboarding.
        /// </summary>
        private async Task OnSignedInAsync(bool isSignedIn)
        {
            // False here covers any unsuccessful or cancelled service result; the user stays on
            // this page under the popup.
            if (isSignedIn)
                await LoadingPage.NavigateSignedInUserAsync();
            else
                await PopupNavigation.Instance.PushAsync(new GenericLoginErrorPopup());
        }
    }
}
