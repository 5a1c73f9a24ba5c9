/*
 * Shows a popup listing error view models and exposes a task that completes with false when the
 * user dismisses it with the back button or the OK button. Callers open the popup and await
 * PopupClosedTask to learn that it has closed.
 */
using JalbeRa;
using JalbeRa.Controls.Popups.Services.Implementations;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rentatix.Application.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MELLARIX.Views.RefillViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GenericErrorPopup
    {
        /// <summary>
        /// Bindable so the XAML can bind to the error list; it has no default value, so it is null
        /// until the constructor assigns it.
        /// </summary>
        public static readonly BindableProperty GenericErrorsProperty =
            BindableProperty.Create("GenericErrors", typeof(List<ErrorViewModel>), typeof(GenericErrorPopup));

        /// <summary>
        /// Can be completed only once, because a second SetResult call throws
        /// InvalidOperationException.
        /// </summary>
        private readonly TaskCompletionSource<bool> _taskCompletionSource;

        public GenericErrorPopup(List<ErrorViewModel> errors)
        {
           InitializeComponent();

            _taskCompletionSource = new TaskCompletionSource<bool>();
           
            GenericErrors = errors;
        }

        public List<ErrorViewModel> GenericErrors
        {
            get => (List<ErrorViewModel>) GetValue(GenericErrorsProperty);
            set => SetValue(GenericErrorsProperty, value);
        }

        public Task<bool> PopupClosedTask => _taskCompletionSource.Task;

        protected override bool OnBackButtonPressed()
        {
            // Back reports false, the same as OK, so the awaited result cannot tell which way the
            // popup was closed.
            _taskCompletionSource.SetResult(false);
            return base.OnBackButtonPressed();
        }

        private async void OkButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // The task completes before the pop call, so the awaiting caller is released
                    // first.
                    _taskCompletionSource.SetResult(false);
                    await PopupNavigation.Instance.PopAllAsync(true);
                });
            });
        }
    }
}
