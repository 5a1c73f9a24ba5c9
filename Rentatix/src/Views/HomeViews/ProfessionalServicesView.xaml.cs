/*
 * Displays a professional-services screen within an in-view navigation stack. The constructor
 * stores the passed view model in a two-way bindable property and records which screen closing
 * should return to. Each click handler runs its navigation inside HandleExceptionAsync and
 * UseLockAsync. Closing either returns to a FindPharmacyView or pops one level, and tapping a
 * section opens its detail view.
 */
using JalbeRa.Controls;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Views.HomeViews.FindPharmacyViews;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfessionalServicesView : CustomContentView
    {
        /// <summary>
        /// The default binding mode is TwoWay, so a binding on this property can write changes back
        /// to its source.
        /// </summary>
        public static readonly BindableProperty ProfessionalServiceMinimalViewModelProperty = BindableProperty.Create(nameof(ProfessionalServiceMinimalViewModel), typeof(ProfessionalServiceMinimalViewModel), typeof(ProfessionalServicesView), null, BindingMode.TwoWay);
        public ProfessionalServiceMinimalViewModel ProfessionalServiceMinimalViewModel
        {
            get => (ProfessionalServiceMinimalViewModel)GetValue(ProfessionalServiceMinimalViewModelProperty);
            set => SetValue(ProfessionalServiceMinimalViewModelProperty, value);
        }
        private readonly bool _isFindPharmacyView;

        public ProfessionalServicesView(ProfessionalServiceMinimalViewModel professionalServices, bool isFindPharmacyView = true)
        {
            InitializeComponent();
            IsLoading = true;
            ProfessionalServiceMinimalViewModel = professionalServices;
            // The flag defaults to true, so callers that omit it get the
            // return-to-FindPharmacyView behaviour on close.
            _isFindPharmacyView = isFindPharmacyView;
        }

        private async void CloseButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // When the flag is true, the stack unwinds to FindPharmacyView and skips any
                    // views in between; otherwise only the top view is popped.
                    if (_isFindPharmacyView)
                    {
                        await InnerNavigation.PopToView(typeof(FindPharmacyView));
                    }
                    else
                    {
                        await InnerNavigation.PopAsync();
                    }
                });
            });
        }

        private async void NavigationLink_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // The detail view is pushed only when the tapped element's binding context is
                    // a SectionServiceViewModel; any other sender does nothing.
                    if (sender is Element element && element.BindingContext is SectionServiceViewModel sectionServiceViewModel)
                    {
                        await InnerNavigation.PushAsync(new ProfessionalServiceDetailView(sectionServiceViewModel));
                    }
                });
            });
        }
    }
}
