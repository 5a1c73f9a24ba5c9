/*
 * Debug page that starts two activity indicators with the page's _cancellationToken when it
 * appears, and has a button that runs a five-second wait inside UseLoadingAsync, wrapped by
 * HandleExceptionAsync.
 */
using System;
using System.Threading.Tasks;
using Rentatix.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    /// <summary>
    ///     Page in charge of viewing <see cref="JalbeRa.Controls.FlatActivityIndicator" />
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlatActivityIndicatorsPage : BaseComponentPage
    {
        /// <summary>
        ///     On instantiation
        /// </summary>
        public FlatActivityIndicatorsPage()
        {
            InitializeComponent();
        }

        /// <inheritdoc />
        protected override async Task OnCustomAppearing()
        {
            FadedIndicator.Enable(_cancellationToken);
            CrispIndicator.Enable(_cancellationToken);

            // Nothing here is asynchronous, so awaiting an already completed task keeps the async
            // override valid.
            await Task.CompletedTask;
        }

        private async void TriggerManualIndicator_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                {
                    // If _cancellationToken is cancelled, the delay throws TaskCanceledException
                    // instead of running the full five seconds.
                    await Task.Delay(TimeSpan.FromSeconds(5), _cancellationToken);
                });
            });
        }
    }
}
