/*
 * Builds a new two-column grid on each call of LoadDataTemplate, with the day and hours labels
 * binding by path to the row's StoreTimesViewModel. The layout matches
 * ExceptionalScheduleTemplateLoader, but the labels keep their default text colour.
 */
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Forms;

namespace Rentatix.Components.Pharmacy
{
    /// <summary>
    /// Row of the opening hours in PharmacyDetails: the day on the left, the hours on the right;
    /// the item is a StoreTimesViewModel.
    /// </summary>
    public class OpeningHoursTemplateLoader
    {
        /// <summary>
        /// Neither field is read by LoadDataTemplate.
        /// </summary>
        public object[] parentValues;
        public PharmacyDetails root;

        public object LoadDataTemplate()
        {
            var grid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            // Equal star widths give each label half of the row.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var dayLabel = new Label();
            dayLabel.SetBinding(VisualElement.StyleProperty, nameof(StoreTimesViewModel.DisplayStyle));
            dayLabel.SetBinding(Label.TextProperty, nameof(StoreTimesViewModel.DisplayDay));
            grid.Children.Add(dayLabel);

            var timeLabel = new Label { HorizontalTextAlignment = TextAlignment.End };
            // Column 1 holds the hours, end-aligned so they sit against the right edge.
            Grid.SetColumn(timeLabel, 1);
            timeLabel.SetBinding(VisualElement.StyleProperty, nameof(StoreTimesViewModel.DisplayStyle));
            timeLabel.SetBinding(Label.TextProperty, nameof(StoreTimesViewModel.DisplayTime));
            grid.Children.Add(timeLabel);

            return grid;
        }
    }
}
