/*
 * Shows the cosmetic brands passed in at construction. It has a close button that goes back to
 * FindPharmacyView and one button per service that opens that service's URL through the browser
 * service.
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
    public partial class CosmeticBrandsView : CustomContentView
    {
        /// <summary>
        /// The default is null. The constructor sets it from its argument right after
        /// InitializeComponent, so the bindings created there see the change.
        /// </summary>
        public static readonly BindableProperty CosmeticBrandViewModelProperty = BindableProperty.Create(nameof(CosmeticBrandViewModel), typeof(CosmeticBrandViewModel), typeof(CosmeticBrandsView), null);
        public CosmeticBrandViewModel CosmeticBrandViewModel
        {
            get => (CosmeticBrandViewModel)GetValue(CosmeticBrandViewModelProperty);
            set => SetValue(CosmeticBrandViewModelProperty, value);
        }

        private static IBrowserService _browserService => DependencyService.Get<IBrowserService>();

        public CosmeticBrandsView(CosmeticBrandViewModel cosmeticBrands)
        {
            InitializeComponent();
            CosmeticBrandViewModel = cosmeticBrands;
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

        /// <summary>
        /// Every service button shares this handler. The tapped item is found through the sender's
        /// BindingContext, and a sender without a ServiceMinimalViewModel opens nothing.
        /// </summary>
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
