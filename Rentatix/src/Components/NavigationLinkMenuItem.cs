/*
 * Builds a 72-high menu row: a full-width button behind an input-transparent row that holds the
 * bound text and a Font Awesome glyph, so taps anywhere on the row reach the button. The button's
 * click is re-raised as Clicked, with this item as sender. TargetPageType is only stored for
 * handlers to read; nothing here navigates.
 */
using System;
using JalbeRa.Controls;
using Rentatix.Resources;
using Xamarin.Forms;

namespace Rentatix.Components
{
    /// <summary>
    /// A menu row that names the page it opens (TargetPageType); laid out as NavigationButton.
    /// </summary>
    public class NavigationLinkMenuItem : ContentView
    {
        /// <summary>
        /// Bound into the label in the constructor with this item as source, so a change shows at
        /// once.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(NavigationLinkMenuItem), null, BindingMode.TwoWay);
        public static readonly BindableProperty ChildAutomationIdProperty = BindableProperty.Create(nameof(ChildAutomationId), typeof(string), typeof(NavigationLinkMenuItem), default(string), BindingMode.TwoWay);
        /// <summary>
        /// Any Type may be set; nothing here checks that it is a page.
        /// </summary>
        public static readonly BindableProperty TargetPageTypeProperty = BindableProperty.Create(nameof(TargetPageType), typeof(Type), typeof(NavigationLinkMenuItem));
        public event EventHandler Clicked;

        public NavigationLinkMenuItem()
        {
            var backgroundButton = new CustomButton { HorizontalOptions = LayoutOptions.Fill, Style = StaticStyle.MediumSecondaryButton };
            // The automation id goes on the button, the element that actually receives the taps.
            backgroundButton.SetBinding(AutomationIdProperty, new Binding(nameof(ChildAutomationId), source: this));
            backgroundButton.Clicked += SendClicked;

            var contentLabel = new Label { HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.Center, Style = StaticStyle.Body1Label };
            contentLabel.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));

            // The grid stacks both children in its single cell. The layout drawn over the button
            // is input-transparent, so touches fall through to the button.
            Content = new Grid
            {
                HeightRequest = 72,
                Children =
                {
                    backgroundButton,
                    new StackLayout
                    {
                        Margin = new Thickness(16, 0),
                        InputTransparent = true,
                        Orientation = StackOrientation.Horizontal,
                        Children =
                        {
                            contentLabel,
                            new Label { FontFamily = StaticResource.FontAwesomeSolid, FontSize = 16, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Center, Text = "\uf105" }
                        }
                    }
                }
            };
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string ChildAutomationId
        {
            get => (string)GetValue(ChildAutomationIdProperty);
            set => SetValue(ChildAutomationIdProperty, value);
        }

        public Type TargetPageType
        {
            get => (Type)GetValue(TargetPageTypeProperty);
            set => SetValue(TargetPageTypeProperty, value);
        }

        /// <summary>
        /// Re-raises the inner button's click with this item as sender.
        /// </summary>
        public void SendClicked(object sender, EventArgs e)
        {
            // With no subscribers, nothing is called; the original EventArgs are passed on
            // unchanged.
            Clicked?.Invoke(this, e);
        }
    }
}
