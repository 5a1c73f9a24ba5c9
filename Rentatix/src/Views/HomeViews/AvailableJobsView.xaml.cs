/*
 * Shows the available jobs passed in at construction and offers two actions. Closing goes back
 * through the inner navigation to FindPharmacyView. Sending an application opens the job
 * application URL from the environment configuration through the browser service.
 */
using JalbeRa.Controls;
using Rentatix.Application.Services.BrowserService;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Views.HomeViews.FindPharmacyViews;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvailableJobsView : CustomContentView
    {
        /// <summary>
        /// The default is null. The constructor sets it from its argument, so a null argument
        /// leaves it null.
        /// </summary>
        public static readonly BindableProperty AvailableJobsViewModelProperty = BindableProperty.Create(nameof(AvailableJobsViewModel), typeof(AvailableJobsViewModel), typeof(AvailableJobsView), null);
        public AvailableJobsViewModel AvailableJobsViewModel
        {
            get => (AvailableJobsViewModel)GetValue(AvailableJobsViewModelProperty);
            set => SetValue(AvailableJobsViewModelProperty, value);
        }

        private static IBrowserService _browserService => DependencyService.Get<IBrowserService>();
        private static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();

        public AvailableJobsView(AvailableJobsViewModel availableJobs)
        {
            InitializeComponent();
            // This is assigned after InitializeComponent, so bindings created by the XAML see the
            // change.
            AvailableJobsViewModel = availableJobs;
        }

        private async void CloseButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await InnerNavigation.PopToView(typeof(FindPharmacyView));
                });
            });
        }

        private async void SendApplicationButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // The URL is read from the environment configuration service at click time,
                    // not taken from the view model.
                    await _browserService.OpenAsync(_environmentConfigsService.ApplyJobUrl);
                });
            });
        }
    }
}
