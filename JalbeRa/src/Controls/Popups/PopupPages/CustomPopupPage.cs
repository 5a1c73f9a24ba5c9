using JalbeRa.Controls.Popups.Services.Implementations;
using JalbeRa.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Controls.Popups.PopupPages
{
    /// <summary>
    /// Base of the app's popups: exception handling, a lock against double taps and removal of
    /// itself from the popup stack.
    /// </summary>
    public class CustomPopupPage : PopupPage
    {
        #region Injections

        protected static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();
        protected static ITrackingService _trackingService => DependencyService.Get<ITrackingService>();

        #endregion

        #region Bindable Properties

        public static readonly BindableProperty IsLockInUseProperty =
            BindableProperty<CustomPopupPage>.Create(x => x.IsLockInUse);
        public bool IsLockInUse
        {
            get => (bool)GetValue(IsLockInUseProperty);
            set => SetValue(IsLockInUseProperty, value);
        }

        #endregion

        #region Helpers

        protected static Task HandleExceptionAsync(Func<Task> task) => _exceptionHandlingService.HandleAsync(task);

        protected static void HandleException(Action action) => _exceptionHandlingService.Handle(action);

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
        /// Removes this popup if it is still on the popup stack.
        /// </summary>
        public async Task RemoveSelfFromPopupNavigation()
        {
            if (PopupNavigation.Instance.PopupStack.Contains(this))
                await PopupNavigation.Instance.RemovePageAsync(this);
        }

        #endregion
    }
}
