/*
 * Builds the row template for a bindable list of opening hours. Each row is a two-column grid with
 * the day on the left and the time right-aligned on the right, and both labels take their style
 * from the item.
 */
using System;
using System.Collections.Generic;
using Rentatix.Application;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Stores;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Pharmacy
{
    public partial class PharmacyDetails : ContentView
    {
        /// <summary>
        /// Row template for a bindable list of StoreTimesViewModel; styling comes from DisplayStyle
        /// on each item.
        /// </summary>
        private static DataTemplate CreateStoreTimesTemplate()
        {
            // The factory lambda runs once for each item, so every row gets its own labels, and
            // the bindings resolve against that item.
            return new DataTemplate(() =>
            {
                var dayLabel = new Label();
                // Both labels bind Style to the same DisplayStyle, so a row's day and time always
                // share one style.
                dayLabel.SetBinding(VisualElement.StyleProperty, nameof(StoreTimesViewModel.DisplayStyle));
                dayLabel.SetBinding(Label.TextProperty, nameof(StoreTimesViewModel.DisplayDay));

                var timeLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End
                };
                // Without this call the time label would default to column 0 and overlap the day
                // label.
                Grid.SetColumn(timeLabel, 1);
                timeLabel.SetBinding(VisualElement.StyleProperty, nameof(StoreTimesViewModel.DisplayStyle));
                timeLabel.SetBinding(Label.TextProperty, nameof(StoreTimesViewModel.DisplayTime));

                // The two star columns split the width evenly, so a 300-unit row gives each label
                // 150 units.
                var grid = new Grid
                {
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition{ Width = GridLength.Star },
                        new ColumnDefinition{ Width = GridLength.Star },
                    }
                };
                // The day label has no column set, so it stays in column 0.
                grid.Children.Add(dayLabel);
                grid.Children.Add(timeLabel);

                return grid;
            });
        }
    }
}
