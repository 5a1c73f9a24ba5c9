/*
 * Attaches a store view model to the pharmacy details view and maps its values onto the child
 * controls. ApplyLayoutBindings binds each child's visibility, text, font, image or grid placement
 * to a path under Pharmacy, with this view as the source. Replacing Pharmacy therefore
 * re-evaluates every binding without calling the method again.
 */
using FFImageLoading.Forms;
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Forms;

namespace Rentatix.Components.Pharmacy
{
    public partial class PharmacyDetails : ContentView
    {
        #region Bindable properties
        /// <summary>
        /// Two-way by default, so a binding on this property can also push a value set on the view
        /// back to its source.
        /// </summary>
        public static readonly BindableProperty PharmacyProperty =
            BindableProperty.Create(nameof(Pharmacy), typeof(StoreDetailsViewModel), typeof(PharmacyDetails), defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// A bool with no default given, so it starts false.
        /// </summary>
        public static readonly BindableProperty DistanceVisibleProperty =
            BindableProperty.Create(nameof(DistanceVisible), typeof(bool), typeof(PharmacyDetails), defaultBindingMode: BindingMode.TwoWay);
        #endregion

        private void ApplyLayoutBindings()
        {
            #region Gallavia Banner
            GallaviaBanner.SetBinding(VisualElement.IsVisibleProperty, new Binding("Pharmacy.ShowGallaviaBanner", source: this));
            #endregion

            #region Banner
            GallaviaBanner.SetBinding(CachedImage.SourceProperty, new Binding("Pharmacy.GallaviaBannerSource", source: this));
            #endregion

            #region Favorite button
            FavoriteButton.SetBinding(Button.FontFamilyProperty, new Binding("Pharmacy.FavoriteButtonFontFamily", source: this));
            // The view's own InputTransparent is copied to the favorite, phone and itinerary
            // buttons, so making the view input-transparent stops taps on all three.
            FavoriteButton.SetBinding(VisualElement.InputTransparentProperty, new Binding(nameof(InputTransparent), source: this));
            FavoriteButton.SetBinding(Button.TextProperty, new Binding("Pharmacy.FavoriteButtonText", source: this));
            #endregion

            #region Phone brand
            PhoneButton.SetBinding(VisualElement.InputTransparentProperty, new Binding(nameof(InputTransparent), source: this));
            PhoneButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("Pharmacy.IsPhoneSupported", source: this));
            PhoneButton.SetBinding(Button.TextProperty, new Binding("Pharmacy.DisplayPhoneNumber", source: this));
            #endregion

            #region Itinerary brand
            // Column and span are attached Grid properties, so the view model decides where the
            // itinerary button sits and how many columns it covers in its parent grid.
            ItineraryButton.SetBinding(Grid.ColumnProperty, new Binding("Pharmacy.ItineraryColumn", source: this));
            ItineraryButton.SetBinding(Grid.ColumnSpanProperty, new Binding("Pharmacy.ItineraryColumnSpan", source: this));
            ItineraryButton.SetBinding(VisualElement.InputTransparentProperty, new Binding(nameof(InputTransparent), source: this));
            #endregion

            GeneralServicesButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("Pharmacy.IsNotApplicable", source: this));
            ProfessionalServicesButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("Pharmacy.IsDisplayingContactStore", source: this));
            AvailableJobsButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("Pharmacy.IsDisplayingFax", source: this));
        }
    }
}
