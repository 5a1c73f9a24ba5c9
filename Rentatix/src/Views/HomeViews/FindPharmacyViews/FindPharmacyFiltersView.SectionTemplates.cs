/*
 * Builds, in code, the item templates for the pharmacy filter popup and handles their input.
 * Section rows layer an input-transparent title and arrow over a full-size button. That button
 * carries its row's FilterSectionServiceViewModel and restyles the rows in SectionStackLayout when
 * clicked. Service rows pair a checkbox and a title under a tap recognizer. A tap finds the row's
 * position in SectionStackLayout, reads the model at that index of SectionCheckBox.ItemsSource and
 * sets the checkbox from it. Both handlers walk the visual tree by fixed child positions, so they
 * depend on the exact layouts these templates build.
 */
namespace Rentatix.Views.HomeViews.FindPharmacyViews
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Xamarin.Forms.Internals;
    using JalbeRa;
    using JalbeRa.Controls.Popups.PopupPages;
    using JalbeRa.Controls;
    using Rentatix.Application.ViewModels.Stores;
    using Rentatix.Resources;

    public partial class FindPharmacyFiltersView : CustomPopupPage
    {
        #region Templates
        DataTemplate CreateFilterServiceTemplate()
        {
            return new DataTemplate(() =>
            {
                // Each template instance gets its own recognizer, attached to the whole row, so
                // tapping the title as well as the box reaches CheckBoxContent_Tapped.
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += CheckBoxContent_Tapped;

                var checkBox = new CustomCheckBox
                {
                    StyleId = "SectionCheckBox",
                    Style = StaticStyle.CheckBoxNormal
                };
                // Both bindings resolve by property name against the row's binding context, which
                // must expose IsChecked and Title.
                checkBox.SetBinding(CheckBox.IsCheckedProperty, nameof(FilterServiceViewModel.IsChecked));

                var titleLabel = new Label
                {
                    Style = StaticStyle.Body1Label,
                    VerticalOptions = LayoutOptions.Center
                };
                titleLabel.SetBinding(Label.TextProperty, nameof(FilterServiceViewModel.Title));

                var stackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };
                stackLayout.GestureRecognizers.Add(tapGestureRecognizer);
                // The tap handler reads the checkbox by position, so it has to stay the first
                // child added.
                stackLayout.Children.Add(checkBox);
                stackLayout.Children.Add(titleLabel);

                return stackLayout;
            });
        }

        DataTemplate CreateFilterSectionTemplate()
        {
            return new DataTemplate(() =>
            {
                var sectionButton = new CustomButton
                {
                    StyleId = "CurrentSectionButton",
                    BackgroundColor = StaticResource.BackgroundPaper,
                    CornerRadius = 0,
                    HorizontalOptions = LayoutOptions.Fill,
                    IsTabStop = true,
                    TabIndex = 0
                };
                sectionButton.SetValue(CustomButton.Android_HighlightColorProperty, Color.Transparent);
                sectionButton.SetValue(CustomButton.BackgroundPressedColorProperty, StaticResource.BackgroundPaper);
                // Binding to "." hands the whole item model to CommandParameter, which
                // NavigationLink_Clicked reads back; no Command is set, so the click runs only
                // through the Clicked event.
                sectionButton.SetBinding(Button.CommandParameterProperty, ".");
                sectionButton.Clicked += NavigationLink_Clicked;

                var titleLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    Style = StaticStyle.Body1Label,
                    VerticalOptions = LayoutOptions.Center
                };
                titleLabel.SetBinding(Label.TextProperty, nameof(FilterSectionServiceViewModel.Title));

                var arrowLabel = new Label
                {
                    FontFamily = StaticResource.FontAwesomeSolid,
                    FontSize = 16,
                    HorizontalOptions = LayoutOptions.End,
                    Style = StaticStyle.Body1Label,
                    Text = "\uf054",
                    TextColor = StaticResource.TextPrimary,
                    VerticalOptions = LayoutOptions.Center
                };

                // InputTransparent with CascadeInputTransparent lets touches pass through the
                // title and arrow to the button drawn beneath them.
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

                var grid = new Grid
                {
                    HeightRequest = 60
                };
                // The order matters twice: the button is drawn under the content layout, and
                // NavigationLink_Clicked reads Children[0] as the button and Children[1] as the
                // content layout.
                grid.Children.Add(sectionButton);
                grid.Children.Add(contentLayout);

                var rootLayout = new StackLayout
                {
                    Spacing = 0
                };
                rootLayout.Children.Add(grid);

                return rootLayout;
            });
        }
        #endregion

        #region Methods event
        void NavigationLink_Clicked(object? sender, System.EventArgs e)
        {
            // Only a Button whose CommandParameter is a FilterSectionServiceViewModel gets past
            // these checks; any other sender returns without changes.
            if (!(sender is Button button))
                return;

            if (!(button.CommandParameter is FilterSectionServiceViewModel itemParameter))
                return;

            var selected = itemParameter.IsSelected;
            // Each child is a row from CreateFilterSectionTemplate: a StackLayout whose grid holds
            // the button first and the layout with the chevron label second.
            foreach (var item in SectionStackLayout.Children)
            {
                (((item as StackLayout).Children[0] as Grid).Children[0] as CustomButton).BackgroundColor = StaticResource.PrimaryMain;
                ((((item as StackLayout).Children[0] as Grid).Children[1] as StackLayout).Children[1] as Label).Text = "\uf054";
            }

            // The loop has just reset every row, this one included, to PrimaryMain with the
            // default glyph. When the item becomes selected, only the clicked button is repainted
            // with BackgroundPaper. When it is deselected, the button keeps PrimaryMain, its title
            // label is hidden and its arrow glyph is set again.
            itemParameter.IsSelected = !selected;
            if (itemParameter.IsSelected == true)
            {
                button.BackgroundColor = StaticResource.BackgroundPaper;
            }
            else
            {
                ((button.Parent as Grid).Children[1] as StackLayout).Children[0].IsVisible = false;
                (((button.Parent as Grid).Children[1] as StackLayout).Children[1] as Label).Text = "\uf054";
            }
        }

        /// <summary>
        /// The sender is the row layout from CreateFilterServiceTemplate, so Children[0] is
        /// expected to be the checkbox.
        /// </summary>
        void CheckBoxContent_Tapped(object? sender, System.EventArgs e)
        {
            // Taps from anything but a StackLayout, or while SectionCheckBox has no item template,
            // return without changes.
            if (!(sender is StackLayout stackLayout))
                return;

            if (!(SectionCheckBox.ItemTemplate is IDataTemplate dataTemplate))
                return;

            // The row's grandparent gives the index: if it is the third child of
            // SectionStackLayout, i is 2 and the model comes from ItemsSource[2]. If the
            // grandparent is not a child there, IndexOf yields -1.
            var i = SectionStackLayout.Children.IndexOf((stackLayout.Parent as StackLayout).Parent as StackLayout);
            var isChecked = (((System.Collections.IList)SectionCheckBox.ItemsSource)[i] as FilterSectionServiceViewModel).IsChecked;

            // The new value is the opposite of the model's IsChecked, not of the checkbox's
            // current state. A model with IsChecked false turns the box on, and any other value
            // turns it off.
            if (isChecked == false)
            {
                (stackLayout.Children[0] as CheckBox).IsChecked = true;
            }
            else
            {
                (stackLayout.Children[0] as CheckBox).IsChecked = false;
            }
        }
        #endregion
    }
}
