/*
 * Shows a popup with a message and a running activity indicator, tied to a cancellation source
 * owned by the caller. Enable starts the indicator and returns a handle. Disable, or the cancel
 * button, hides the popup and closes it. Closing cancels the shared source if it is not already
 * cancelled, so the caller's work stops either way.
 */
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.PopupPages;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CancellableActivityIndicatorPopup : CustomPopupPage, IIndicator
    {
        private CancellationTokenSource _cancellationTokenSource;
        private DisposeHandle _disposeHandle;

        public CancellableActivityIndicatorPopup(string message, CancellationTokenSource cancellationTokenSource)
        {
            InitializeComponent();

            _cancellationTokenSource = cancellationTokenSource;

            ContentLabel.Text = message;
        }

        public DisposeHandle Enable(CancellationToken cancellationToken)
        {
            ActivityIndicator.IsVisible = true;
            ActivityIndicator.IsRunning = true;

            // The handle is stored so the cancel button can dispose it, so Enable must run before
            // that button is pressed.
            _disposeHandle = new DisposeHandle(this);
            return _disposeHandle;
        }

        public void Disable()
        {
            Stop();
        }

        /// <summary>
        /// Because this is async void, Disable returns before the popup has finished closing.
        /// </summary>
        protected async void Stop()
        {
            ActivityIndicator.IsRunning = false;

            // Setting the opacity to zero hides the popup at once, while the close is still
            // awaited.
            Opacity = 0;
            ActivityIndicator.IsVisible = false;

            await ClosePopup();
        }

        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            HandleException(() =>
            {
                UseLock(() =>
                {
                    _cancellationTokenSource.Cancel();

                    _disposeHandle.Dispose();
                });
            });
        }

        private async Task ClosePopup()
        {
            // When Disable runs without the cancel button, the caller's token is cancelled here
            // too.
            if (!_cancellationTokenSource.IsCancellationRequested)
                _cancellationTokenSource.Cancel();

            await RemoveSelfFromPopupNavigation();
        }
    }
}
