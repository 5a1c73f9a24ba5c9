/*
 * Shows a store's general services, passed in at construction and kept in a bindable property for
 * the XAML bindings. Tapping a service opens its URL through the browser service. Closing goes
 * back to FindPharmacyView through the inner navigation.
 */
using JalbeRa.Controls;
using Rentatix.Application.Services.BrowserService;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Views.HomeViews.FindPharmacyViews;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GeneralServicesView : CustomContentView
    {
        public static readonly BindableProperty GeneralServiceViewModelProperty = BindableProperty.Create(nameof(GeneralServiceViewModel), typeof(GeneralServiceViewModel), typeof(GeneralServicesView), null);
        public GeneralServiceViewModel GeneralServiceViewModel
        {
            get => (GeneralServiceViewModel)GetValue(GeneralServiceViewModelProperty);
            set => SetValue(GeneralServiceViewModelProperty, value);
        }

        private static IBrowserService _browserService => DependencyService.Get<IBrowserService>();

        public GeneralServicesView(GeneralServiceViewModel generalServices)
        {
            InitializeComponent();
            // Set after InitializeComponent, so the bindings the XAML created pick up the value
            // through the property change.
            GeneralServiceViewModel = generalServices;
        }

        private async void CloseButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Pops back to FindPharmacyView rather than one level, so every view pushed
                    // over it is closed.
                    await InnerNavigation.PopToView(typeof(FindPharmacyView));
                });
            });
        }

        private async void ServiceButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // The XAML disables the buttons of the items without a URL.
                    if (sender is Element element && element.BindingContext is ServiceMinimalViewModel service)
                    {
                        await _browserService.OpenAsync(service.Url);
                    }
                });
            });
        }
    }
}
