using JalbeRa.Services;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Controls
{
    /// <summary>
    /// Base of the views shown inside the master page: the helpers of CustomContentPage, a title,
    /// the host's InnerNavigation, and appearing/disappearing/back calls that the host makes.
    /// </summary>
    public class CustomContentView : ContentView
    {
        #region Injections

        protected static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();
        protected static ITrackingService _trackingService => DependencyService.Get<ITrackingService>();

        #endregion

        #region Fields

        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Cancelled when the view disappears; a fresh one is made on each appearing.
        /// </summary>
        protected CancellationToken _cancellationToken;

        /// <summary>
        /// True until the first OnCustomAppearing of this instance has finished.
        /// </summary>
        protected bool _firstTimeForInstance = true;

        #endregion

        #region Bindable Properties

        public static readonly BindableProperty TitleProperty =
            BindableProperty<CustomContentView>.Create(x => x.Title);
        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public static readonly BindableProperty IsLockInUseProperty =
            BindableProperty<CustomContentView>.Create(x => x.IsLockInUse);
        public bool IsLockInUse
        {
            get => (bool)GetValue(IsLockInUseProperty);
            set => SetValue(IsLockInUseProperty, value);
        }

        public static readonly BindableProperty IsLoadingProperty =
            BindableProperty<CustomContentView>.Create(x => x.IsLoading);
        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set by the host when it shows this view.
        /// </summary>
        public IInnerNavigation InnerNavigation { get; set; }

        protected static CustomApplication CustomApp => Application.Current as CustomApplication;

        #endregion

        #region Constructor

        public CustomContentView()
        {
            _cancellationToken = _cancellationTokenSource.Token;
        }

        #endregion

        #region Lifecycle

        /// <summary>
        /// Called by the host when the view is shown.
        /// </summary>
        public void InvokeOnAppearing() => OnAppearing();

        /// <summary>
        /// Called by the host when the view is hidden or removed.
        /// </summary>
        public void InvokeOnDisappearing() => OnDisappearing();

        protected virtual async void OnAppearing()
        {
            _cancellationTokenSource.Cancel();
            _cancellationTokenSource = new CancellationTokenSource();
            _cancellationToken = _cancellationTokenSource.Token;

            await HandleExceptionAsync(async () =>
            {
                await OnCustomAppearing();
                _firstTimeForInstance = false;
            });
        }

        protected virtual async void OnDisappearing()
        {
            _cancellationTokenSource.Cancel();

            await HandleExceptionAsync(OnCustomDisappearing);
        }

        protected virtual Task OnCustomAppearing() => Task.CompletedTask;

        protected virtual Task OnCustomDisappearing() => Task.CompletedTask;

        /// <summary>
        /// Returns true when the view handled the back button itself.
        /// </summary>
        public virtual bool OnBackButtonPressed() => false;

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
