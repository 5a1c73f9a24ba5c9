/*
 * Builds in code the two item templates used by this filters popup: a full-width navigation row
 * with a bound title and a trailing icon, and a checkbox row with a bound title. In the navigation
 * row a button and a layout that ignores input share one grid cell, so a tap anywhere on the row
 * reaches the button, which raises NavigationLink_Clicked with the row's item as its command
 * parameter. In the checkbox row a tap recognizer on the whole row raises CheckBoxContent_Tapped.
 * Each template gives its root a new NameScope and registers its main control there by name. The
 * bound items are expected to expose Title, and for checkbox rows IsChecked.
 */
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.PopupPages;
using Rentatix.Application;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews.FindPharmacyViews
{
    public partial class FindPharmacyFiltersView : CustomPopupPage
    {
        private DataTemplate CreateServiceSectionTemplate()
        {
            // The factory lambda runs each time a row is created, so every item gets its own
            // controls, handlers and name scope.
            return new DataTemplate(() =>
            {
                var professionalServicesButton = new CustomButton
                {
                    BackgroundColor = StaticResource.BackgroundPaper,
                    CornerRadius = 0,
                    HorizontalOptions = LayoutOptions.Fill,
                    IsTabStop = true,
                    TabIndex = 0,
                    StyleId = "ProfessionalServicesButton"
                };
                // Setting a transparent Android highlight here, and a pressed color equal to the
                // normal background on the next line, keeps the row looking unchanged while
                // pressed.
                professionalServicesButton.SetValue(CustomButton.Android_HighlightColorProperty, Color.Transparent);
                professionalServicesButton.SetValue(CustomButton.BackgroundPressedColorProperty, StaticResource.BackgroundPaper);
                // Binding to "." makes the whole bound item the CommandParameter, so the click
                // handler can tell which item was chosen by reading it from the sender.
                professionalServicesButton.SetBinding(Button.CommandParameterProperty, ".");
                professionalServicesButton.Clicked += NavigationLink_Clicked;

                var titleLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    Style = StaticStyle.Body1Label,
                    VerticalOptions = LayoutOptions.Center
                };
                titleLabel.SetBinding(Label.TextProperty, "Title");

                var arrowLabel = new Label
                {
                    FontFamily = StaticResource.FontAwesomeSolid,
                    FontSize = 16,
                    HorizontalOptions = LayoutOptions.End,
                    Style = StaticStyle.Body1Label,
                    Text = "\uF054",
                    TextColor = StaticResource.TextPrimary,
                    VerticalOptions = LayoutOptions.Center
                };

                // InputTransparent, cascaded to the labels, lets touches fall through to the
                // button below; without it the labels would take taps on most of the row.
                var contentLayout = new StackLayout
                {
                    Padding = new Thickness(20),
                    CascadeInputTransparent = true,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    InputTransparent = true,
                    Orientation = StackOrientation.Horizontal
                };
                contentLayout.Children.Add(titleLabel);
                contentLayout.Children.Add(arrowLabel);

                // With no rows or columns defined, both children fill the single cell, and
                // contentLayout, added last, is drawn over the button.
                var grid = new Grid
                {
                    HeightRequest = 60
                };
                grid.Children.Add(professionalServicesButton);
                grid.Children.Add(contentLayout);

                var rootLayout = new StackLayout
                {
                    Spacing = 0
                };
                // Each row gets its own scope, so the same name can be registered in every row
                // without clashing.
                var nameScope = new NameScope();
                NameScope.SetNameScope(rootLayout, nameScope);
                ((INameScope)nameScope).RegisterName("ProfessionalServicesButton", professionalServicesButton);
                rootLayout.Children.Add(grid);

                return rootLayout;
            });
        }

        private DataTemplate CreateServiceTemplate()
        {
            return new DataTemplate(() =>
            {
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += CheckBoxContent_Tapped;

                var cosmeticServiceCheckBox = new CustomCheckBox
                {
                    Style = StaticStyle.CheckBoxNormal,
                    StyleId = "CosmeticServiceCheckBox"
                };
                cosmeticServiceCheckBox.SetBinding(CheckBox.IsCheckedProperty, "IsChecked");

                var titleLabel = new Label
                {
                    Style = StaticStyle.Body1Label,
                    VerticalOptions = LayoutOptions.Center
                };
                titleLabel.SetBinding(Label.TextProperty, "Title");

                var rootLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };
                var nameScope = new NameScope();
                NameScope.SetNameScope(rootLayout, nameScope);
                ((INameScope)nameScope).RegisterName("CosmeticServiceCheckBox", cosmeticServiceCheckBox);
                // The recognizer sits on the whole row, so taps on the title also raise
                // CheckBoxContent_Tapped.
                rootLayout.GestureRecognizers.Add(tapGestureRecognizer);
                rootLayout.Children.Add(cosmeticServiceCheckBox);
                rootLayout.Children.Add(titleLabel);

                return rootLayout;
            });
        }
    }
}
