/*
 * A Xamarin.Forms view that shows a store's details and re-raises its button taps as its own
 * events. Each _Clicked handler fires the matching public event, so a page subscribes to this view
 * instead of to its inner buttons. Pharmacy and DistanceVisible keep their values in the bindable
 * property store through GetValue and SetValue.
 */
using Rentatix.Application.ViewModels.Stores;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Pharmacy
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PharmacyDetails : ContentView
    {
        public PharmacyDetails()
        {
            // This must run before any named element such as FavoriteButton is used, because the
            // XAML loader creates those elements here.
            InitializeComponent();
        }

        public event EventHandler PhoneButtonClicked;
        public event EventHandler FavoriteButtonClicked;
        public event EventHandler ItineraryButtonClicked;
        public event EventHandler FacebookButtonClicked;
        public event EventHandler GeneralServicesButtonClicked;
        public event EventHandler ProfessionalServicesButtonClicked;
        public event EventHandler CosmeticBrandsButtonClicked;
        public event EventHandler AvailableJobsButtonClicked;

        /// <summary>
        /// The getter only casts whatever value the bindable property store holds for
        /// PharmacyProperty.
        /// </summary>
        public StoreDetailsViewModel Pharmacy
        {
            get => (StoreDetailsViewModel)GetValue(PharmacyProperty);
            set => SetValue(PharmacyProperty, value);
        }


        public bool DistanceVisible
        {
            get => (bool)GetValue(DistanceVisibleProperty);
            set => SetValue(DistanceVisibleProperty, value);
        }


        /// <summary>
        /// The sender becomes this view and the args become EventArgs.Empty, so subscribers cannot
        /// tell which inner button fired. With no subscribers, the ?. call does nothing; the same
        /// holds for every handler below.
        /// </summary>
        public void PhoneButton_Clicked(object sender, EventArgs e)
        {
            PhoneButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        public void FavoriteButton_Clicked(object sender, EventArgs e)
        {
            FavoriteButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        public void ItineraryButton_Clicked(object sender, EventArgs e)
        {
            ItineraryButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        public void FacebookButton_Clicked(object sender, EventArgs e)
        {
            FacebookButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        public void GeneralServicesButton_Clicked(object sender, EventArgs e)
        {
            GeneralServicesButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        public void ProfessionalServicesButton_Clicked(object sender, EventArgs e)
        {
            ProfessionalServicesButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        public void CosmeticBrandsButton_Clicked(object sender, EventArgs e)
        {
            CosmeticBrandsButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        public void AvailableJobsButton_Clicked(object sender, EventArgs e)
        {
            AvailableJobsButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Hands back the handle that UseIndicator returns for the favorite button paired with its
        /// activity indicator.
        /// </summary>
        public JalbeRa.Controls.IndicatorHandle UseFavoriteActivityIndicator()
            => FavoriteButton.UseIndicator(FavoriteButtonActivityIndicator);
    }
}
