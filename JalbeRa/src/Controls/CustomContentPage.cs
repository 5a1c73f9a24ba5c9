using JalbeRa.Services;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Controls
{
    /// <summary>
    /// Base of the app's pages: exception handling, a lock against double taps, a loading flag,
    /// and an appearing hook that runs with a token cancelled when the page disappears.
    /// </summary>
    public class CustomContentPage : ContentPage
    {
        #region Injections

        protected static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();
        protected static ITrackingService _trackingService => DependencyService.Get<ITrackingService>();
        protected static IPreventAppearingDisappearingService _preventAppearingDisappearingService => DependencyService.Get<IPreventAppearingDisappearingService>();

        #endregion

        #region Fields

        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Cancelled when the page disappears; a fresh one is made on each appearing.
        /// </summary>
        protected CancellationToken _cancellationToken;

        /// <summary>
        /// True until the first OnCustomAppearing of this instance has finished.
        /// </summary>
        protected bool _firstTimeForInstance = true;

        #endregion

        #region Bindable Properties

        public static readonly BindableProperty IsLockInUseProperty =
            BindableProperty<CustomContentPage>.Create(x => x.IsLockInUse);
        public bool IsLockInUse
        {
            get => (bool)GetValue(IsLockInUseProperty);
            set => SetValue(IsLockInUseProperty, value);
        }

        public static readonly BindableProperty IsLoadingProperty =
            BindableProperty<CustomContentPage>.Create(x => x.IsLoading);
        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        #endregion

        #region Properties

        protected static CustomApplication CustomApp => Application.Current as CustomApplication;

        #endregion

        #region Constructor

        public CustomContentPage()
        {
            _cancellationToken = _cancellationTokenSource.Token;
        }

        #endregion

        #region Lifecycle

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            _cancellationTokenSource.Cancel();
            _cancellationTokenSource = new CancellationTokenSource();
            _cancellationToken = _cancellationTokenSource.Token;

            await HandleExceptionAsync(async () =>
                await _preventAppearingDisappearingService.RunIfNoHooksAsync(async () =>
                {
                    await OnCustomAppearing();
                    _firstTimeForInstance = false;
                }));
        }

        protected override async void OnDisappearing()
        {
            base.OnDisappearing();

            _cancellationTokenSource.Cancel();

            await HandleExceptionAsync(async () =>
                await _preventAppearingDisappearingService.RunIfNoHooksAsync(OnCustomDisappearing));
        }

        /// <summary>
        /// Runs the appearing steps again, e.g. when the app comes back from sleep.
        /// </summary>
        public void InvokeOnAppearing() => OnAppearing();

        protected virtual Task OnCustomAppearing() => Task.CompletedTask;

        protected virtual Task OnCustomDisappearing() => Task.CompletedTask;

        #endregion

        #region Helpers

        public Task HandleExceptionAsync(Func<Task> task) => _exceptionHandlingService.HandleAsync(task);

        public void HandleException(Action action) => _exceptionHandlingService.Handle(action);

        /// <summary>
        /// Runs the task unless another locked task is running; IsLockInUse is true meanwhile.
        /// </summary>
        public async Task UseLockAsync(Func<Task> task)
        {
            if (IsLockInUse)
                return;

            IsLockInUse = true;
            try
            {
                await task();
            }
            finally
            {
                IsLockInUse = false;
            }
        }

        public void UseLock(Action action)
        {
            if (IsLockInUse)
                return;

            IsLockInUse = true;
            try
            {
                action();
            }
            finally
            {
                IsLockInUse = false;
            }
        }

        /// <summary>
        /// IsLoading is true while the task runs.
        /// </summary>
        public async Task UseLoadingAsync(Func<Task> task)
        {
            IsLoading = true;
            try
            {
                await task();
            }
            finally
            {
                IsLoading = false;
            }
        }

        #endregion
    }
}
