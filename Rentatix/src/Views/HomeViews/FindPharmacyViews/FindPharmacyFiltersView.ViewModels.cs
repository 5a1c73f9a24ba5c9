/*
 * Builds, in code, the rows of this popup's service filter lists. Each of the two data templates
 * makes a horizontal row: a styled check box bound to the item's IsChecked, then a label bound to
 * its Title. A tap on the row raises CheckBoxContent_Tapped. The templates differ only in the
 * StyleId given to the check box.
 */
using Xamarin.Forms;
using JalbeRa.Controls.Popups.PopupPages;
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Forms.Xaml;
using Rentatix.Resources;
using JalbeRa.Controls;
using Rentatix.Application.ViewModels.Views;

namespace Rentatix.Views.HomeViews.FindPharmacyViews
{
    public partial class FindPharmacyFiltersView : CustomPopupPage
    {
        #region PROPERTIES
        private FilterInformationViewModel _filterInformationViewModel;
        public FilterInformationViewModel FilterInformationViewModel
        {
            get => _filterInformationViewModel;
            // Raises the change notification on every set, even when the same instance is assigned
            // again.
            set { _filterInformationViewModel = value; OnPropertyChanged(); }
        }

        public FindPharmacyFiltersViewModel ViewModel { get; set; }
        #endregion

        #region DATA TEMPLATES
        /// <summary>
        /// Expression-bodied, so each read returns a new DataTemplate instance.
        /// </summary>
        private DataTemplate GeneralServiceTemplate => new DataTemplate(() => CreateServiceItem("GeneralServiceCheckBox"));

        private DataTemplate ProfessionalServiceTemplate => new DataTemplate(() => CreateServiceItem("ProfessionalServiceCheckBox"));

        private View CreateServiceItem(string checkBoxName)
        {
            var checkBox = new CustomCheckBox
            {
                StyleId = checkBoxName,
                Style = StaticStyle.CheckBoxNormal
            };
            // The path is relative to each row's BindingContext, the list item; nameof keeps it in
            // step with renames.
            checkBox.SetBinding(CheckBox.IsCheckedProperty, nameof(FilterServiceViewModel.IsChecked));

            var titleLabel = new Label
            {
                Style = StaticStyle.Body1Label,
                VerticalOptions = LayoutOptions.Center
            };
            titleLabel.SetBinding(Label.TextProperty, nameof(FilterServiceViewModel.Title));

            // Each row gets its own recognizer, and all of them share one handler.
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += CheckBoxContent_Tapped;

            var container = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            // Attached to the whole container, so a tap on the label also raises the handler.
            container.GestureRecognizers.Add(tapGestureRecognizer);
            container.Children.Add(checkBox);
            container.Children.Add(titleLabel);

            return container;
        }
        #endregion
    }
}
