/*
 * Handles the buttons of the account menu. Some push a subview onto InnerNavigation, some switch a
 * MasterPage section, and some open a URL in the browser. The sign-out and sign-in buttons replace
 * the app's root page with SignInPage. IsUserLogged reads the user cache so the XAML can show
 * either sign-out or sign-in. The favourite store button chains two lookups, then opens the store
 * finder and selects the store on its map.
 */
using JalbeRa.Controls;
using JalbeRa.Resources.TranslateService;
using Rentatix.Application.Caches;
using Rentatix.Application.Services.BrowserService;
using Rentatix.Application.UseCases.Authentication;
using Rentatix.Application.UseCases.Stores;
using Rentatix.MapHere;
using Rentatix.Pages;
using Rentatix.Pages.SignInPages;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Views.HomeViews.FindPharmacyViews;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.AccountViews
{
    /// <summary>
    /// The account entry of the bottom menu: the profile, the loyalty program, the favourite store,
    /// the language, comments and suggestions, about, and signing out (or in).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountView : CustomContentView
    {
        #region Services

        /// <summary>
        /// All services here are resolved through DependencyService on every access rather than
        /// held.
        /// </summary>
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static ISignOut _signOut => DependencyService.Get<ISignOut>();
        private static IGetFavoriteStoreNumber _getFavoriteStoreNumber => DependencyService.Get<IGetFavoriteStoreNumber>();
        private static IGetFavoriteStoreLocation _getFavoriteStoreLocation => DependencyService.Get<IGetFavoriteStoreLocation>();
        private static IBrowserService _browserService => DependencyService.Get<IBrowserService>();
        private static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        #endregion

        public AccountView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read from the cache on each access; nothing shown here raises a change notification when
        /// the sign-in state changes.
        /// </summary>
        public bool IsUserLogged => _userCache.IsUserLogged;

        #region Events

        private async void ProfileNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await InnerNavigation.PushAsync(new ProfileView())));

        /// <summary>
        /// InnerNavigation is cast to MasterPage; if it is not one, the cast throws
        /// InvalidCastException inside the handler's exception wrapper.
        /// </summary>
        private async void LoyaltyNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await ((MasterPage)InnerNavigation).ShowPointCardFidelityAsync()));

        /// <summary>
        /// Find a store, on the favourite store's details with the map centred on it; with no
        /// favourite store, Find a store as the menu opens it.
        /// </summary>
        private async void FavoriteStoreNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
            {
                var number = await _getFavoriteStoreNumber.ExecuteAsync(_cancellationToken);
                // The location is fetched only when a favourite store number exists; otherwise it
                // stays null and is never used.
                var location = number is null ? null : await _getFavoriteStoreLocation.ExecuteAsync(_cancellationToken);
                var findPharmacyView = new FindPharmacyView();

                // The finder view is shown first, and only then are its map coordinates and pin
                // set, so it always opens even without a favourite.
                await ((MasterPage)InnerNavigation).ShowFindStoreAsync(findPharmacyView);

                // An "is object" test is a plain non-null check on the store number.
                if (number is object)
                {
                    findPharmacyView.FindStoreViewModel.MapCoordinates = location;
                    // Looks up the XAML element named "Map"; if none exists, FindByName returns
                    // null and the call throws inside the handler's wrapper.
                    findPharmacyView.FindByName<HereMap>("Map").PinClicked(number);
                }
            }));

        private async void LanguageNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await InnerNavigation.PushAsync(new LanguageView())));

        /// <summary>
        /// Same language rule as AboutView: only "fr" selects the French URL, and every other
        /// language gets English.
        /// </summary>
        private async void CommentsSuggestionsNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await _browserService.OpenAsync(_translateService.Language.TwoLetterISOLanguageName == "fr"
                    ? _environmentConfigsService.CommentsSuggestionsFrUrl
                    : _environmentConfigsService.CommentsSuggestionsEnUrl)));

        private async void AboutNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await InnerNavigation.PushAsync(new AboutView())));

        private async void SignOutNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
            {
                // The sign-out completes before navigating, so SignInPage opens with the user
                // already signed out; if it throws, no navigation happens.
                await _signOut.ExecuteAsync(_cancellationToken);
                await App.NavigateToPageAsync<SignInPage>();
            }));

        /// <summary>
        /// Shown to users who are not signed in; it goes to SignInPage without calling any service.
        /// </summary>
        private async void SignInNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await App.NavigateToPageAsync<SignInPage>()));

        #endregion
    }
}
