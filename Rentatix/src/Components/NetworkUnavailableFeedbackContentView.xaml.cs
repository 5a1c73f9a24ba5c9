/*
 * Shows a banner that slides up into place and hides itself six seconds after the latest show
 * request. Both ShowAsync and HideAsync run their animations on the main thread through
 * IThreadService.
 */
using System;
using System.CodeDom.Compiler;
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NetworkUnavailableFeedbackContentView : ContentView, IBanner
    {
        public static readonly TimeSpan AutoHideDelay = TimeSpan.FromSeconds(6);
        protected static IThreadService _threadService => DependencyService.Get<IThreadService>();

        /// <summary>
        /// Holds the most recently scheduled auto-hide, so older countdowns can tell they were
        /// superseded.
        /// </summary>
        private Task _latestHideLater = Task.CompletedTask;
        public NetworkUnavailableFeedbackContentView()
        {
            InitializeComponent();
            IsVisible = false;
        }

        #region Behaviors

        public async Task ShowAsync()
        {
            await _threadService.InvokeOnMainThreadAsync(async () =>
            {
                // Plays the entrance only when hidden; repeated calls just restart the countdown.
                if (IsVisible == false)
                {
                    InputTransparent = true;
                    Opacity = 0;
                    IsVisible = true;
                    await Task.Delay(1).ConfigureAwait(true);
                    // Moves it instantly one height down while still invisible, so the later 250
                    // ms slide rises from below.
                    await this.TranslateTo(0, Height, 0).ConfigureAwait(true);
                    InputTransparent = false;
                    Opacity = 1;

                    await this.TranslateTo(0, 0, 250, Easing.Linear).ConfigureAwait(true);
                }

                Task hideLater = null;
                // The task compares itself with _latestHideLater after the delay, so a call made
                // within six seconds cancels the earlier hide.
                hideLater = _latestHideLater = Task.Run(async () =>
                {
                    await Task.Delay(AutoHideDelay).ConfigureAwait(true);
                    if (hideLater != _latestHideLater)
                        return;

                    await HideAsync().ConfigureAwait(true);
                });
            });
        }

        public async Task HideAsync()
        {
            await _threadService.InvokeOnMainThreadAsync(async () =>
            {
                await this.TranslateTo(0, Height, 250, Easing.Linear).ConfigureAwait(true);
                // Hiding after the slide lets the next ShowAsync replay the entrance.
                IsVisible = false;
            });
        }
        #endregion
    }
}
