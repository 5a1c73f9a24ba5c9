using JalbeRa.Controls;
using Rentatix.Application.Caches;
using Rentatix.Application.UseCases.Authentication;
using Rentatix.Pages;
using Rentatix.Pages.SignInPages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.AccountViews
{
    /// <summary>
    /// The account entry of the bottom menu: the loyalty program, the language, and signing out
    /// (or in).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountView : CustomContentView
    {
        #region Services

        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static ISignOut _signOut => DependencyService.Get<ISignOut>();

        #endregion

        public AccountView()
        {
            InitializeComponent();
        }

        public bool IsUserLogged => _userCache.IsUserLogged;

        #region Events

        private async void LoyaltyNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await ((MasterPage)InnerNavigation).ShowPointCardFidelityAsync()));

        private async void LanguageNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await InnerNavigation.PushAsync(new LanguageView())));

        private async void SignOutNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
            {
                await _signOut.ExecuteAsync(_cancellationToken);
                await App.NavigateToPageAsync<SignInPage>();
            }));

        private async void SignInNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await App.NavigateToPageAsync<SignInPage>()));

        #endregion
    }
}
