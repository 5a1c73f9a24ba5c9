/*
 * Shows one service section held in a bindable property that the constructor fills, and reacts to
 * taps on its buttons. Each handler runs its work inside HandleExceptionAsync and then
 * UseLockAsync. Closing returns the inner navigation to FindPharmacyView. A section link pushes
 * another instance of this view for the tapped section. The service buttons open a URL through the
 * browser service.
 */
using System;
using Rentatix.Application.Services.BrowserService;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Pages;
using Rentatix.Resources.Texts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfessionalServiceDetailView
    {
        #region Variables

        #endregion

        #region Constructors

        public ProfessionalServiceDetailView(SectionServiceViewModel section)
        {
            // Runs before the section is assigned, so the XAML-declared elements already exist
            // when the property is set.
            this.InitializeComponent();

            ProfessionalServiceViewModel = section;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Registered with a null default and one-way binding, so the value stays null until the
        /// constructor assigns it.
        /// </summary>
        public static readonly BindableProperty ProfessionalServiceViewModelProperty = BindableProperty.Create(nameof(ProfessionalServiceViewModel), typeof(SectionServiceViewModel), typeof(ProfessionalServiceDetailView), null, BindingMode.OneWay);
        public SectionServiceViewModel ProfessionalServiceViewModel
        {
            get => (SectionServiceViewModel)GetValue(ProfessionalServiceViewModelProperty);
            set => SetValue(ProfessionalServiceViewModelProperty, value);
        }

        /// <summary>
        /// The expression body calls DependencyService.Get on every access instead of storing the
        /// result in a field.
        /// </summary>
        private static IBrowserService _browserService => DependencyService.Get<IBrowserService>();

        #endregion

        #region Methods

        private async void CloseButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
{
    // Pops back through the inner navigation stack to FindPharmacyView.
    await InnerNavigation.PopToView(typeof(FindPharmacyViews.FindPharmacyView));
});
            });
        }

        private async void NavigationLink_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
{
    // Acts only when the tapped element is bound to a SectionServiceViewModel. Otherwise the tap
    // does nothing.
    if (sender is Element elem && elem.BindingContext is SectionServiceViewModel sectionViewModel)
    {
        await InnerNavigation.PushAsync(new ProfessionalServiceDetailView(sectionViewModel));
    }
});
            });
        }

        private async void ServiceButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
{
    // The URL comes from the tapped element's ServiceMinimalViewModel. Taps on elements bound to
    // other types are ignored.
    if (sender is Element elem && elem.BindingContext is ServiceMinimalViewModel serviceModel)
    {
        await _browserService.OpenAsync(serviceModel.Url);
    }
});
            });
        }

        private async void ServiceDetailButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
{
    // The sender's binding context is not checked here, and the URL comes from this view's own
    // section.
    if (sender is Element)
    {
        await _browserService.OpenAsync(ProfessionalServiceViewModel.Url);
    }
});
            });
        }
        #endregion
    }
}
