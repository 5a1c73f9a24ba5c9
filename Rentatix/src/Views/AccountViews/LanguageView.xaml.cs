/*
 * Lets the user switch the app between French and English. When the view appears it reads the
 * current language from the translate service into IsFrenchSelected, a bindable flag the XAML can
 * bind to. Each button click saves the chosen language through the save-language use case, then
 * navigates to MasterPage. Both the appearing step and the clicks run inside the base class's
 * HandleExceptionAsync and UseLockAsync wrappers.
 */
using JalbeRa;
using JalbeRa.Controls;
using JalbeRa.Definitions.Enums;
using JalbeRa.Resources.TranslateService;
using Rentatix.Application.UseCases.AppManagement;
using Rentatix.Pages;
using Rentatix.Resources.Texts;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.AccountViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LanguageView : CustomContentView
    {
        #region Bindable Properties

        public static readonly BindableProperty IsFrenchSelectedProperty =
            BindableProperty.Create(nameof(IsFrenchSelected), typeof(bool), typeof(LanguageView));

        #endregion

        #region Properties

        public bool IsFrenchSelected
        {
            get => (bool)GetValue(IsFrenchSelectedProperty);
            set => SetValue(IsFrenchSelectedProperty, value);
        }

        #endregion

        #region Services

        /// <summary>
        /// Expression-bodied, so each read calls DependencyService.Get again rather than caching
        /// the instance.
        /// </summary>
        private static ISaveLanguage _saveLanguage => DependencyService.Get<ISaveLanguage>();

        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        #endregion

        #region Constructor

        public LanguageView()
        {
            InitializeComponent();
        }

        #endregion

        #region LifeCycle

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    SelectCurrentLanguage();
                    // SelectCurrentLanguage is synchronous, so this await only gives the async
                    // lambda something to await.
                    await Task.CompletedTask;
                });
            });
        }

        #endregion

        #region Method

        private void SelectCurrentLanguage()
        {
            // Only the two-letter name counts: fr-CA gives "fr" and sets true, while en-US or any
            // other language sets false.
            IsFrenchSelected = _translateService.Language.TwoLetterISOLanguageName == "fr";
        }

        private async Task SetLanguageAsync(LanguageEnum languageEnum)
        {
            await _saveLanguage.ExecuteAsync(languageEnum);
            // Runs only after the save completes, so if saving throws, no navigation happens.
            await App.NavigateToPageAsync<MasterPage>();
        }

        #endregion

        #region Events

        private async void FrenchButton_Clicked(object sender, System.EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await SetLanguageAsync(LanguageEnum.FRCA);
                });
            });
        }

        private async void EnglishButton_Clicked(object sender, System.EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await SetLanguageAsync(LanguageEnum.ENUS);
                });
            });
        }

        #endregion
    }
}
