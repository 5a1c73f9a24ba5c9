/*
 * Builds a new two-column grid on each call of LoadDataTemplate. Its labels bind by path to the
 * item's DisplayDate, DisplayTime and DisplayStyle, so they read whatever binding context the row
 * gives them.
 */
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Resources;
using Xamarin.Forms;

namespace Rentatix.Components.Pharmacy
{
    /// <summary>
    /// Row of the exceptional schedule in PharmacyDetails: the date on the left, the hours on the
    /// right; the item is an ExceptionalScheduleTimesViewModel.
    /// </summary>
    public class ExceptionalScheduleTemplateLoader
    {
        /// <summary>
        /// Neither parentValues nor root is read by LoadDataTemplate.
        /// </summary>
        public object[] parentValues;
        public PharmacyDetails root;

        public object LoadDataTemplate()
        {
            var grid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            // Two star columns split the width equally between the date and the hours.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            // Both labels bind to the same DisplayStyle, so one value styles the whole row.
            var dateLabel = new Label { TextColor = StaticResource.AccentContrastLight };
            dateLabel.SetBinding(VisualElement.StyleProperty, nameof(ExceptionalScheduleTimesViewModel.DisplayStyle));
            dateLabel.SetBinding(Label.TextProperty, nameof(ExceptionalScheduleTimesViewModel.DisplayDate));
            grid.Children.Add(dateLabel);

            var timeLabel = new Label { HorizontalTextAlignment = TextAlignment.End, TextColor = StaticResource.AccentContrastLight };
            // Column 1 is the right-hand half; the hours are end-aligned inside it.
            Grid.SetColumn(timeLabel, 1);
            timeLabel.SetBinding(VisualElement.StyleProperty, nameof(ExceptionalScheduleTimesViewModel.DisplayStyle));
            timeLabel.SetBinding(Label.TextProperty, nameof(ExceptionalScheduleTimesViewModel.DisplayTime));
            grid.Children.Add(timeLabel);

            return grid;
        }
    }
}
