/*
 * Opens the privacy policy or the terms and conditions in the browser, taking French or English
 * URLs from the environment configs by the current language.
 */
using JalbeRa.Controls;
using JalbeRa.Resources.TranslateService;
using Rentatix.Application.Services.BrowserService;
using Rentatix.Services.EnvironmentConfigs;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.AccountViews
{
    /// <summary>
    /// The account's about entry: the privacy policy and the terms and conditions, each opened in
    /// the browser in the current language.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutView : CustomContentView
    {
        #region Services

        /// <summary>
        /// Each of these resolves its service again through DependencyService on every access.
        /// </summary>
        private static IBrowserService _browserService => DependencyService.Get<IBrowserService>();
        private static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        #endregion

        public AboutView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only "fr" selects French; any other language, such as "es", gets the English URL. It is
        /// read on every click, so a language change applies without rebuilding the view.
        /// </summary>
        private static bool IsFrench => _translateService.Language.TwoLetterISOLanguageName == "fr";

        #region Events

        /// <summary>
        /// Opening the page is left to the browser service; the chosen URL comes from the
        /// environment configs as is.
        /// </summary>
        private async void PrivacyPolicyNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await _browserService.OpenAsync(IsFrench ? _environmentConfigsService.PrivacyPolicyFrUrl : _environmentConfigsService.PrivacyPolicyEnUrl)));

        private async void TermsAndConditionsNavigationButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await _browserService.OpenAsync(IsFrench ? _environmentConfigsService.TermsAndConditionsLinkFrUrl : _environmentConfigsService.TermsAndConditionsLinkEnUrl)));

        #endregion
    }
}
