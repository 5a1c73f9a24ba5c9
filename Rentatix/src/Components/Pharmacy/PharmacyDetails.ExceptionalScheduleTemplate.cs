/*
 * Builds the row template for exceptional schedule entries: a two-column grid with the date on the
 * left and the time on the right. Both labels bind to the row's ExceptionalScheduleTimesViewModel
 * and share its DisplayStyle.
 */
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Forms;

namespace Rentatix.Components.Pharmacy
{
        public partial class PharmacyDetails : ContentView
        {
                private static DataTemplate CreateExceptionalScheduleTimeTemplate()
                {
                        // The factory runs once per item, so each row gets its own grid and
                        // labels, and their bindings resolve against that item.
                        return new DataTemplate(() =>
                        {
                                var grid = new Grid
                                {
                                        ColumnSpacing = 0,
                                        RowSpacing = 0
                                };
                                // Two equal star columns give date and time half the row width
                                // each.
                                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                                var dateLabel = new Label
                                {
                                        TextColor = Rentatix.Resources.StaticResource.AccentContrastLight
                                };
                                // The directly set TextColor overrides any text color from the
                                // bound style.
                                dateLabel.SetBinding(VisualElement.StyleProperty, nameof(ExceptionalScheduleTimesViewModel.DisplayStyle));
                                dateLabel.SetBinding(Label.TextProperty, nameof(ExceptionalScheduleTimesViewModel.DisplayDate));
                                grid.Children.Add(dateLabel);

                                var timeLabel = new Label
                                {
                                        HorizontalTextAlignment = TextAlignment.End,
                                        TextColor = Rentatix.Resources.StaticResource.AccentContrastLight
                                };
                                // The date label has no column set, so it stays in column 0.
                                Grid.SetColumn(timeLabel, 1);
                                timeLabel.SetBinding(VisualElement.StyleProperty, nameof(ExceptionalScheduleTimesViewModel.DisplayStyle));
                                timeLabel.SetBinding(Label.TextProperty, nameof(ExceptionalScheduleTimesViewModel.DisplayTime));
                                grid.Children.Add(timeLabel);

                                return grid;
                        });
                }
        }
}
