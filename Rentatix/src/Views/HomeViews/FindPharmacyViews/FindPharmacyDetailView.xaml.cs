using Rentatix.Application.ViewModels.Stores;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews.FindPharmacyViews
{
    /// <summary>
    /// The details of one store, in the panel of FindPharmacyView; a placeholder shows while
    /// Pharmacy is null. FindPharmacyView handles the buttons of PharmacyDetails.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FindPharmacyDetailView : ContentView
    {
        public static readonly BindableProperty PharmacyProperty = BindableProperty.Create(nameof(Pharmacy), typeof(StoreDetailsViewModel), typeof(FindPharmacyDetailView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((FindPharmacyDetailView)bindable).PharmacyDetails.IsVisible = newValue != null);
        public StoreDetailsViewModel Pharmacy
        {
            get => (StoreDetailsViewModel)GetValue(PharmacyProperty);
            set => SetValue(PharmacyProperty, value);
        }

        public FindPharmacyDetailView()
        {
            InitializeComponent();
        }
    }
}
