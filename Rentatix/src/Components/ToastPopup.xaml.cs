/*
 * Shows a dismissible toast message as a popup page whose icon, colours and background depend on a
 * toast type chosen at construction. The constructor styles the XAML-declared labels, button and
 * container for that type, then sets the message text. The close button's handler removes this
 * page from the popup stack. It runs that removal inside the page's `HandleExceptionAsync` and
 * `UseLockAsync` wrappers.
 */
using JalbeRa;
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.PopupPages;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PopupNavigation = JalbeRa.Controls.Popups.Services.Implementations.PopupNavigation;

namespace Rentatix.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]  
    public partial class ToastPopup : CustomPopupPage
    {
        /// <summary>
        /// Selects one of four colour and icon schemes applied in the constructor.
        /// </summary>
        public enum ToastType
        {
            Success,
            Warning,
            Error,
            Info
        }

        /// <summary>
        /// `InitializeComponent` must run first, because the named elements styled below are
        /// created from the XAML. `hasIcon` only toggles visibility, so the icon glyph and colour
        /// are still assigned when it is false.
        /// </summary>
        public ToastPopup(string message, ToastType type, bool hasIcon)
        {
            InitializeComponent();
            switch (type)
            {
                case ToastType.Success:
                    IconLabel.Text = "\uf058";
                    IconLabel.TextColor = Rentatix.Resources.StaticResource.SuccessContrastLight;
                    ContentLabel.TextColor = Rentatix.Resources.StaticResource.SuccessContrastLight;
                    MainContent.BackgroundColor = Rentatix.Resources.StaticResource.SuccessLight;
                    CloseToastButton.TextColor = Rentatix.Resources.StaticResource.SuccessContrastLight;
                    break;
                case ToastType.Warning:
                    IconLabel.Text = "\uf06a";
                    IconLabel.TextColor = Rentatix.Resources.StaticResource.WarningMain;
                    ContentLabel.TextColor = Rentatix.Resources.StaticResource.WarningContrastLight;
                    MainContent.BackgroundColor = Rentatix.Resources.StaticResource.WarningLight;
                    CloseToastButton.TextColor = Rentatix.Resources.StaticResource.WarningContrastLight;
                    break;
                case ToastType.Error:
                    IconLabel.Text = "\uf057";
                    IconLabel.TextColor = Rentatix.Resources.StaticResource.ErrorContrastLight;
                    ContentLabel.TextColor = Rentatix.Resources.StaticResource.SuccessContrastLight;
                    MainContent.BackgroundColor = Rentatix.Resources.StaticResource.ErrorLight;
                    CloseToastButton.TextColor = Rentatix.Resources.StaticResource.SuccessContrastLight;
                    break;
                case ToastType.Info:
                    IconLabel.Text = "\uf05a";
                    IconLabel.TextColor = Rentatix.Resources.StaticResource.InfoContrastLight;
                    ContentLabel.TextColor = Rentatix.Resources.StaticResource.TextPrimary;
                    MainContent.BackgroundColor = Rentatix.Resources.StaticResource.InfoLight;
                    CloseToastButton.TextColor = Rentatix.Resources.StaticResource.InfoContrastLight;
                    break;
                // Reached only when `type` holds a value outside the four named members, for
                // example `(ToastType)7`. That case gets the same styling as `Success`.
                default:
                    IconLabel.Text = "\uf058";
                    IconLabel.TextColor = Rentatix.Resources.StaticResource.SuccessContrastLight;
                    ContentLabel.TextColor = Rentatix.Resources.StaticResource.SuccessContrastLight;
                    MainContent.BackgroundColor = Rentatix.Resources.StaticResource.SuccessLight;
                    CloseToastButton.TextColor = Rentatix.Resources.StaticResource.SuccessContrastLight;
                    break;
            }
            IconLabel.IsVisible = hasIcon;
            // The message is assigned as given, so null or empty input produces an empty label
            // without any error here.
            ContentLabel.Text = message;
        }


        /// <summary>
        /// Being `async void`, this handler cannot be awaited by its caller, so failures go through
        /// `HandleExceptionAsync` rather than propagating.
        /// </summary>
        private async void CloseToastButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Checking the stack first means a repeated tap, or a page already dismissed
                    // elsewhere, skips `RemovePageAsync` instead of asking to remove a page that
                    // is not shown.
                    if (PopupNavigation.Instance.PopupStack.Contains(this))
                    {
                        await PopupNavigation.Instance.RemovePageAsync(this);
                    }
                });
            });
        }
    }
}
