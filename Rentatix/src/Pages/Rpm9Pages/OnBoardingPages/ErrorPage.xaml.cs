using JalbeRa.Services;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.Rpm9Pages.OnBoardingPages
{
    /// <summary>
    /// Represents the error page shown to the App user.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ErrorPage
    {
        /// <summary>
        /// Because this is expression-bodied, the service is looked up again on every access.
        /// </summary>
        private static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorPage" /> class.
        /// </summary>
        public ErrorPage() => InitializeComponent();

        /// <summary>
        /// Handling the event that occurs once the page is loaded.
        /// </summary>
        /// <returns>The asynchronous operation.</returns>
        protected async override Task OnCustomAppearing()
        {
            await HandleExceptionAsync(ApplyStatusBarAsync);
        }

        /// <summary>
        /// This is async void because it is an event handler. Nothing awaits it, so any failure has
        /// to be dealt with inside the body.
        /// </summary>
        protected async void HomeViewButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await App.NavigateToPageAsync<MasterPage>();
                });
            });
        }

        /// <summary>
        /// Sets the status bar colours to the page background.
        /// </summary>
        /// <returns>The asynchronous operation.</returns>
        private async Task ApplyStatusBarAsync()
        {
            await UseLoadingAsync(async () =>
            {
                // Both colours are the page background and the text style is dark, so the status
                // bar blends into the page colour set in the XAML.
                await _systemBarsService.TryMakeStatusBarOpaqueAsync(
                    StaticResource.Rpm9BackgroundPaperColor,
                    JalbeRa.Enums.StatusBarTextStyleEnum.Dark,
                    StaticResource.Rpm9BackgroundPaperColor);
            });
        }
    }
}
