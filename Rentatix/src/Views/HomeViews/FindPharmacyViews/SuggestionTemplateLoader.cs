/*
 * Builds one suggestion row. A full-size button lies under a layout that ignores input, so a tap
 * anywhere on the row reaches the button, whose Clicked goes to root's SuggestionButton_Clicked.
 * The label shows the Address of the row's SuggestionResult.
 */
using JalbeRa.Controls;
using Rentatix.MapHere;
using Rentatix.Resources;
using Xamarin.Forms;

namespace Rentatix.Views.HomeViews.FindPharmacyViews
{
    /// <summary>
    /// Row of the search suggestions in FindPharmacyView: the suggested address, which searches
    /// around its place when clicked; the item is a SuggestionResult.
    /// </summary>
    public class SuggestionTemplateLoader
    {
        public object[] parentValues;
        /// <summary>
        /// Must be set before LoadDataTemplate runs, or attaching the click handler throws a
        /// NullReferenceException.
        /// </summary>
        public FindPharmacyView root;

        public object LoadDataTemplate()
        {
            var suggestionButton = new CustomButton
            {
                AutomationId = "SuggestionButton",
                BackgroundColor = StaticResource.BackgroundPaper,
                CornerRadius = 0,
                HorizontalOptions = LayoutOptions.Fill
            };
            suggestionButton.SetValue(CustomButton.BackgroundPressedColorProperty, StaticResource.ActionPaperActive);
            suggestionButton.Clicked += root.SuggestionButton_Clicked;

            var addressLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = StaticStyle.Body1Label,
                VerticalOptions = LayoutOptions.Center
            };
            addressLabel.SetBinding(Label.TextProperty, nameof(SuggestionResult.Address));

            // CascadeInputTransparent makes the label ignore taps as well, so they fall through to
            // the button underneath.
            var contentLayout = new StackLayout
            {
                Padding = StaticResource.SearchBarSuggestionsItemStackLayoutPadding,
                CascadeInputTransparent = true,
                InputTransparent = true,
                Children = { addressLabel }
            };

            var grid = new Grid { HeightRequest = StaticResource.SearchBarSuggestionsItemHeight };
            // The button is added first, so it is drawn beneath the label in the same grid cell.
            grid.Children.Add(suggestionButton);
            grid.Children.Add(contentLayout);
            return grid;
        }
    }
}
