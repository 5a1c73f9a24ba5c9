/*
 * Builds in code the rows of the pharmacy filter lists. Two abstract loaders produce a new row on
 * each LoadDataTemplate call. One gives a check box with a title for a filter service, the other a
 * full-width button with a title and an arrow for a filter section. Both bind to the row's
 * BindingContext by property name, and the section row calls into root's
 * FilterInformationViewModel when clicked. The concrete subclasses differ only in the name given
 * to the check box or button, which becomes both its AutomationId and StyleId.
 */
using JalbeRa.Controls;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Resources;
using Xamarin.Forms;

namespace Rentatix.Views.HomeViews.FindPharmacyViews
{
    /// <summary>
    /// Check box row of a FilterServiceViewModel in FindPharmacyFiltersView; tapping the row
    /// toggles the box, whose IsChecked is bound two-way to the item.
    /// </summary>
    public abstract class FilterServiceTemplateLoader
    {
        public object[] parentValues;
        public FindPharmacyFiltersView root;

        protected abstract string CheckBoxName { get; }

        public object LoadDataTemplate()
        {
            var checkBox = new CustomCheckBox
            {
                AutomationId = CheckBoxName,
                StyleId = CheckBoxName,
                Style = StaticStyle.CheckBoxNormal
            };
            // Each row built here gets its own check box and binding, resolved against whatever
            // FilterServiceViewModel becomes the row's BindingContext.
            checkBox.SetBinding(CheckBox.IsCheckedProperty, nameof(FilterServiceViewModel.IsChecked));

            var titleLabel = new Label
            {
                Style = StaticStyle.Body1Label,
                VerticalOptions = LayoutOptions.Center
            };
            titleLabel.SetBinding(Label.TextProperty, nameof(FilterServiceViewModel.Title));

            var tapGestureRecognizer = new TapGestureRecognizer();
            // A tap anywhere on the row flips the check box itself, so the change reaches the item
            // through the binding rather than being set on the item directly.
            tapGestureRecognizer.Tapped += (sender, e) => checkBox.IsChecked = !checkBox.IsChecked;

            var rootLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            rootLayout.GestureRecognizers.Add(tapGestureRecognizer);
            rootLayout.Children.Add(checkBox);
            rootLayout.Children.Add(titleLabel);
            return rootLayout;
        }
    }

    /// <summary>
    /// Row of a FilterSectionServiceViewModel in FindPharmacyFiltersView; clicking it opens the
    /// section's page of the filters.
    /// </summary>
    public abstract class FilterSectionTemplateLoader
    {
        public object[] parentValues;
        /// <summary>
        /// This must be assigned before any section row is clicked, since the click handler reads
        /// root's FilterInformationViewModel.
        /// </summary>
        public FindPharmacyFiltersView root;

        protected abstract string ButtonName { get; }

        public object LoadDataTemplate()
        {
            var sectionButton = new CustomButton
            {
                AutomationId = ButtonName,
                StyleId = ButtonName,
                BackgroundColor = StaticResource.BackgroundPaper,
                CornerRadius = 0,
                HorizontalOptions = LayoutOptions.Fill
            };
            // A transparent highlight and a pressed colour equal to the normal background keep the
            // row from flashing when pressed.
            sectionButton.SetValue(CustomButton.Android_HighlightColorProperty, Color.Transparent);
            sectionButton.SetValue(CustomButton.BackgroundPressedColorProperty, StaticResource.BackgroundPaper);
            sectionButton.Clicked += (sender, e) =>
            {
                // The binding context is checked at click time, so a row not bound to a
                // FilterSectionServiceViewModel does nothing.
                if (sectionButton.BindingContext is FilterSectionServiceViewModel section)
                    root.FilterInformationViewModel.GoToSection(section);
            };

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
                Text = "\uF054",
                TextColor = StaticResource.TextPrimary,
                VerticalOptions = LayoutOptions.Center
            };

            // The layout is input-transparent, and the flag cascades to its labels, so taps on the
            // title or arrow fall through to the button beneath it in the grid.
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

            // Both children sit in the same grid cell. The button, added first, lies underneath
            // and fills the 60-unit row, and the labels are drawn above it.
            var grid = new Grid { HeightRequest = 60 };
            grid.Children.Add(sectionButton);
            grid.Children.Add(contentLayout);
            return grid;
        }
    }

    public class GeneralServicesTemplate : FilterServiceTemplateLoader
    {
        protected override string CheckBoxName => "GeneralServiceCheckBox";
    }

    public class ProfessionalServicesTemplate : FilterServiceTemplateLoader
    {
        protected override string CheckBoxName => "ProfessionalServiceCheckBox";
    }

    public class CosmeticServicesTemplate : FilterServiceTemplateLoader
    {
        protected override string CheckBoxName => "CosmeticServiceCheckBox";
    }

    public class ServicesTemplate : FilterServiceTemplateLoader
    {
        protected override string CheckBoxName => "SectionCheckBox";
    }

    public class ProfessionalServiceSectionsTemplate : FilterSectionTemplateLoader
    {
        protected override string ButtonName => "ProfessionalServicesButton";
    }

    public class SectionsTemplate : FilterSectionTemplateLoader
    {
        protected override string ButtonName => "CurrentSectionButton";
    }
}
