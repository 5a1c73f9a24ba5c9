/*
 * Builds a toast popup whose icon, colours and text come from the constructor arguments, and
 * closes it from its close button. The constructor picks one of five identical blocks of styling
 * by ToastType, then sets icon visibility and the message. The click handler wraps removal in the
 * base page's HandleExceptionAsync and UseLockAsync calls, and removes the page only while it is
 * still on the popup stack.
 */
using JalbeRa.Controls.Popups.PopupPages;
using JalbeRa.Controls.Popups.Services.Implementations;
using Rentatix.Resources;
using System;
using System.Linq;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToastPopup : CustomPopupPage
    {
        /// <summary>
        /// The value passed to the constructor selects which block of colours and which icon glyph
        /// the toast uses.
        /// </summary>
        public enum ToastType
        {
            Success,
            Warning,
            Error,
            Info,
        }

        public ToastPopup(string message, ToastType type, bool hasIcon)
        {
            // Must run before the switch, because the named XAML elements (IconLabel,
            // ContentLabel, MainContent, CloseToastButton) are created here.
            InitializeComponent();

            // Every branch sets the same five properties: the icon glyph, the icon colour, the
            // message colour, the background colour and the close button colour.
            switch (type)
            {
                case ToastType.Success:
                    IconLabel.Text = "\uF058";
                    IconLabel.TextColor = StaticResource.SuccessContrastLight;
                    ContentLabel.TextColor = StaticResource.SuccessContrastLight;
                    MainContent.BackgroundColor = StaticResource.SuccessLight;
                    CloseToastButton.TextColor = StaticResource.SuccessContrastLight;
                    break;
                case ToastType.Warning:
                    IconLabel.Text = "\uF06A";
                    IconLabel.TextColor = StaticResource.WarningMain;
                    ContentLabel.TextColor = StaticResource.WarningContrastLight;
                    MainContent.BackgroundColor = StaticResource.WarningLight;
                    CloseToastButton.TextColor = StaticResource.WarningContrastLight;
                    break;
                case ToastType.Error:
                    IconLabel.Text = "\uF057";
                    IconLabel.TextColor = StaticResource.ErrorContrastLight;
                    ContentLabel.TextColor = StaticResource.SuccessContrastLight;
                    MainContent.BackgroundColor = StaticResource.ErrorLight;
                    CloseToastButton.TextColor = StaticResource.SuccessContrastLight;
                    break;
                case ToastType.Info:
                    IconLabel.Text = "\uF05A";
                    IconLabel.TextColor = StaticResource.InfoContrastLight;
                    ContentLabel.TextColor = StaticResource.TextPrimary;
                    MainContent.BackgroundColor = StaticResource.InfoLight;
                    CloseToastButton.TextColor = StaticResource.InfoContrastLight;
                    break;
                // Reached only when a value outside the four named members is cast to ToastType,
                // and it reuses the Success styling unchanged.
                default:
                    IconLabel.Text = "\uF058";
                    IconLabel.TextColor = StaticResource.SuccessContrastLight;
                    ContentLabel.TextColor = StaticResource.SuccessContrastLight;
                    MainContent.BackgroundColor = StaticResource.SuccessLight;
                    CloseToastButton.TextColor = StaticResource.SuccessContrastLight;
                    break;
            }

            // The icon's glyph and colour are set even when hasIcon is false, and only its
            // visibility hides it.
            IconLabel.IsVisible = hasIcon;
            ContentLabel.Text = message;
        }

        private async void CloseToastButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // A second tap after the first removal has finished finds the page gone from
                    // the stack and does nothing.
                    if (PopupNavigation.Instance.PopupStack.Contains(this))
                    {
                        await PopupNavigation.Instance.RemovePageAsync(this, true);
                    }
                });
            });
        }
    }
}
