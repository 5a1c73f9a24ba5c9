/*
 * Keeps the view model of the stores found and an IsLoading flag that the owning view binds to its
 * own loading state. A click on a store's detail button becomes one StoreClicked event that
 * carries that store.
 */
using System;
using Rentatix.Application.ViewModels.StoreLocator;
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews.FindPharmacyViews
{
    /// <summary>
    /// The list of stores found, in the panel of FindPharmacyView; a store's detail button raises
    /// StoreClicked with that store.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FindPharmacyResultView : ContentView
    {
        #region Bindable Properties

        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(FindPharmacyResultView), false);
        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Created once for each view and never replaced. FindPharmacyView sets its Stores after
        /// each load.
        /// </summary>
        public FindStoreResultViewModel FindStoreResultViewModel { get; } = new FindStoreResultViewModel();

        public event EventHandler<StoreMinimalViewModel> StoreClicked;

        #endregion

        public FindPharmacyResultView()
        {
            InitializeComponent();
        }

        private void StoreDetailButton_Clicked(object sender, EventArgs e)
        {
            // The button's binding context is the store row it sits in. A sender that is not a
            // BindableObject, or a context that is not a StoreMinimalViewModel, raises nothing.
            if ((sender as BindableObject)?.BindingContext is StoreMinimalViewModel store)
                StoreClicked?.Invoke(this, store);
        }
    }
}
