/*
 * Debug page that signs in or out through the single sign-on service and prints the returned user
 * context into a label. Each button runs its call inside UseLockAsync, wrapped by
 * HandleExceptionAsync; a null context clears the label.
 */
using System;
using JalbeRa.Controls;
using Rentatix.Application.Services.Authentication;
using Rentatix.Definitions.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.FeaturePages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SsoPage : CustomContentPage
    {
        #region Private Properties

        /// <summary>
        /// Resolved from the DependencyService on every access.
        /// </summary>
        private static ISsoService _ssoService => DependencyService.Get<ISsoService>();

        #endregion

        public SsoPage()
        {
            InitializeComponent();
        }

        private async void SignInButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Sign-in passes AuthenticationType.SignIn; the result replaces whatever the
                    // label showed before.
                    ShowUserContext(await _ssoService.SignInAsync(AuthenticationType.SignIn));
                });
            });
        }

        private async void SignOutButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    ShowUserContext(await _ssoService.SignOutAsync());
                });
            });
        }

        private void ShowUserContext(UserContext userContext)
        {
            // Prints one field per line: logged-on state, id, name, email and locale.
            UserContextLabel.Text = userContext == null
                ? string.Empty
                : $"IsLoggedOn: {userContext.IsLoggedOn}\nUserId: {userContext.UserId}\nName: {userContext.Name}\nEmail: {userContext.Email}\nLocale: {userContext.Locale}";
        }
    }
}
