/*
 * Shows a popup with a message and a running activity indicator while work tied to the caller's
 * CancellationTokenSource is in progress. Enable starts the indicator and returns a DisposeHandle
 * bound to this popup. Disable hides the indicator and closes the popup, and the cancel button
 * cancels the source and disposes that handle. Closing through ClosePopup always leaves the shared
 * source cancelled.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Controls;
using Xamarin.Forms.Xaml;
using PopupPages = JalbeRa.Controls.Popups.PopupPages;

namespace Rentatix.Components.Popup.Account
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CancellableActivityIndicatorPopup : PopupPages.CustomPopupPage, IIndicator
    {
        /// <summary>
        /// Shared with the caller, who can watch its token.
        /// </summary>
        CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Set by Enable and disposed by the cancel button.
        /// </summary>
        DisposeHandle _disposeHandle;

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

            _disposeHandle = new DisposeHandle(this);
            return _disposeHandle;
        }

        public void Disable()
        {
            Stop();
        }

        protected async void Stop()
        {
            ActivityIndicator.IsRunning = false;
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
                    // The source is cancelled before the handle is disposed.
                    _cancellationTokenSource.Cancel();
                    _disposeHandle.Dispose();
                });
            });
        }

        private async Task ClosePopup()
        {
            // Skips cancelling again when the cancel button has already done it.
            if (!_cancellationTokenSource.IsCancellationRequested)
                _cancellationTokenSource.Cancel();

            await RemoveSelfFromPopupNavigation();
        }
    }
}
