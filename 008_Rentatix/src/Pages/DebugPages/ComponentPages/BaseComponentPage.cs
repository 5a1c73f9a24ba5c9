using System;
using JalbeRa.Controls;
using Rentatix.Resources;
using Xamarin.Forms;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    public class BaseComponentPage : CustomContentPage
    {
        #region Fields

        private Color _lightBackgroundColor;

        #endregion

        #region Methods

        /// <summary>
        /// Content of the button pages that have no XAML, laid out as ContainedButtonsPage: per
        /// section a heading, an enabled and a disabled button.
        /// </summary>
        protected void BuildButtonsContent(string title, string buttonText, params (string Heading, Style Style)[] sections)
        {
            Title = title;
            BackgroundColor = StaticResource.BackgroundPaper;
            NavigationPage.SetTitleView(this, new Label { Style = StaticStyle.NavigationPageTitle, Text = title });

            var toolbarItem = new ToolbarItem
            {
                Order = ToolbarItemOrder.Primary,
                Priority = 0,
                Text = "Toggle background",
                IconImageSource = new FontImageSource { FontFamily = StaticResource.FontAwesomeLight, Glyph = "\uf042", Size = 22, Color = StaticResource.PrimaryMain }
            };
            toolbarItem.Clicked += ToggleBackgroundToolbarItem_Clicked;
            ToolbarItems.Add(toolbarItem);

            var sectionsLayout = new StackLayout { Padding = 20, HorizontalOptions = LayoutOptions.FillAndExpand };
            foreach (var section in sections)
            {
                var sectionLayout = new StackLayout { Spacing = 20 };
                sectionLayout.Children.Add(new Label { Style = StaticStyle.HeadingMediumLabel, Text = section.Heading, TextColor = StaticResource.TextPrimary });
                foreach (var isEnabled in new[] { true, false })
                    sectionLayout.Children.Add(new CustomButton
                    {
                        Style = section.Style,
                        Text = buttonText,
                        IsEnabled = isEnabled,
                        HorizontalOptions = buttonText == null ? LayoutOptions.Center : LayoutOptions.Fill
                    });
                sectionsLayout.Children.Add(sectionLayout);
            }

            Content = new CustomScrollView { Content = new StackLayout { Children = { sectionsLayout } } };
        }

        #endregion

        #region Events

        protected void ToggleBackgroundToolbarItem_Clicked(object sender, EventArgs e)
        {
            if (BackgroundColor == StaticResource.BackgroundDark)
            {
                BackgroundColor = _lightBackgroundColor;
            }
            else
            {
                _lightBackgroundColor = BackgroundColor;
                BackgroundColor = StaticResource.BackgroundDark;
            }
        }

        #endregion
    }
}
