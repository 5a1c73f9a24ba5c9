using Rentatix.Application.ViewModels.AppManagement;
using System;
using Xamarin.Forms.Xaml;

namespace Rentatix.ReusableViews.CheckVersion
{
    /// <summary>
    /// Shown when the version could not be checked; "retry" closes it and asks the caller to check
    /// again.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckVersionFailedPopup
    {
        public event EventHandler RetryButtonClicked;

        public CheckVersionFailedPopup(CheckVersionViewModel checkVersionViewModel)
        {
            CheckVersionViewModel = checkVersionViewModel;

            InitializeComponent();
        }

        public CheckVersionViewModel CheckVersionViewModel { get; }

        private async void RetryButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
            {
                await RemoveSelfFromPopupNavigation();
                RetryButtonClicked?.Invoke(this, EventArgs.Empty);
            }));
    }
}
