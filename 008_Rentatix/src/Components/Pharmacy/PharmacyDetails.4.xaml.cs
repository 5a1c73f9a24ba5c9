using System;
using System.Collections.Generic;
using Rentatix.Application;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Pharmacy
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PharmacyDetails : ContentView
    {
        public PharmacyDetails()
        {
            InitializeComponent();

            BindingContextChanged += (s, e) =>
            {
                // BindingContext can change more than once; each non-PharmacyViewModel context is
                // ignored, and each PharmacyViewModel one adds further WhenAny handlers without
                // removing earlier ones.
                if (!(BindingContext is PharmacyViewModel pvm))
                {
                    return;
                }

                pvm.WhenAny(p => p.Time, times =>
                {
                    // The change callback may run off the UI thread, and Children may only be
                    // touched on the main thread.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Rows are cleared before the null check, so a null or non-matching Time
                        // value leaves the schedule empty rather than showing stale rows.
                        ScheduleList.Children.Clear();

                        // A value that is not a sequence of StoreTimesViewModel is treated the
                        // same as null.
                        var times2 = times.Value as IEnumerable<StoreTimesViewModel>;
                        if (times2 is null)
                        {
                            return;
                        }

                        foreach (var d in times2)
                        {
                            // Today is found by comparing the English enum name (e.g. "Monday")
                            // with DisplayDay, so the underline only appears when DisplayDay holds
                            // that exact untranslated name.
                            var isToday = DateTime.Now.DayOfWeek.ToString() == d.DisplayDay;
                            // Resource lookups throw if the key is absent from the application
                            // resources, so "TimesDayLabel" and "TimesDayLabelUnderline" must be
                            // defined there.
                            var label1Style = (Style)Xamarin.Forms.Application.Current.Resources["TimesDayLabel"];

                            // Two equal star columns: day or date on the left, hours right-aligned
                            // in column 1, row 0.
                            var grid = new Grid
                            {
                                ColumnDefinitions = new ColumnDefinitionCollection
                                {
                                    new ColumnDefinition{ Width = GridLength.Star },
                                    new ColumnDefinition{ Width = GridLength.Star },
                                },
                                Children =
                                {
                                    new Label
                                    {
                                        Text = d.DisplayDay,
                                        Style = isToday ? (Style)Xamarin.Forms.Application.Current.Resources["TimesDayLabelUnderline"] : label1Style
                                    },
                                    {
                                        new Label
                                        {
                                            Text = d.DisplayTime,
                                            Style = isToday ? (Style)Xamarin.Forms.Application.Current.Resources["TimesDayLabelUnderline"] : label1Style,
                                            HorizontalTextAlignment = TextAlignment.End
                                        },
                                        1, 0
                                    }
                                }
                            };

                            ScheduleList.Children.Add(grid);
                        }
                    });
                });
                
                pvm.WhenAny(p => p.Exceptions, times =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Same clear-then-rebuild as the weekly schedule; the special-date rows
                        // never get the today underline.
                        ExceptionList.Children.Clear();

                        var values = times.Value as IEnumerable<ExceptionalScheduleTimesViewModel>;
                        if (values is null)
                        {
                            return;
                        }

                        foreach (var d in values)
                        {
                            var grid = new Grid
                            {
                                ColumnDefinitions = new ColumnDefinitionCollection
                                {
                                    new ColumnDefinition{ Width = GridLength.Star },
                                    new ColumnDefinition{ Width = GridLength.Star },
                                },
                                Children =
                                {
                                    new Label
                                    {
                                        Text = d.DisplayDate,
                                        Style = (Style)Xamarin.Forms.Application.Current.Resources["TimesDayLabel"]
                                    },
                                    {
                                        new Label
                                        {
                                            Text = d.DisplayTime,
                                            Style = (Style)Xamarin.Forms.Application.Current.Resources["TimesDayLabel"],
                                            HorizontalTextAlignment = TextAlignment.End
                                        },
                                        1, 0
                                    }
                                }
                            };

                            ExceptionList.Children.Add(grid);
                        }
                    });
                });
            };
        }

        /// <summary>
        /// Row template for a bindable list of StoreTimesViewModel; styling comes from DisplayStyle
        /// on each item instead of the today comparison used above.
        /// </summary>
        private static DataTemplate CreateStoreTimesTemplate()
        {
            return new DataTemplate(() =>
            {
                var dayLabel = new Label();
                dayLabel.SetBinding(VisualElement.StyleProperty, nameof(StoreTimesViewModel.DisplayStyle));
                dayLabel.SetBinding(Label.TextProperty, nameof(StoreTimesViewModel.DisplayDay));

                var timeLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End
                };
                // The time label goes in the second column; the day label stays in column 0 by
                // default.
                Grid.SetColumn(timeLabel, 1);
                timeLabel.SetBinding(VisualElement.StyleProperty, nameof(StoreTimesViewModel.DisplayStyle));
                timeLabel.SetBinding(Label.TextProperty, nameof(StoreTimesViewModel.DisplayTime));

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
                grid.Children.Add(dayLabel);
                grid.Children.Add(timeLabel);

                return grid;
            });
        }
    }
}
