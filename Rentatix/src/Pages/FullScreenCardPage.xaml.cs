/*
 * Shows a card's barcode full screen in a chosen rotation, with one close button placed to match
 * that rotation. The constructor picks which button is visible and builds the barcode view before
 * InitializeComponent, so XAML bindings read the final values. Appearing records a page view and
 * raises screen brightness, and disappearing restores it, so the two work as a pair. Closing pops
 * the page from navigation inside UseLockAsync.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using JalbeRa.Controls;
using JalbeRa.Services;

using Rentatix.Components.Garronor;
using Rentatix.Definitions.Models.Tracking;

namespace Rentatix.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullScreenCardPage : CustomContentPage, IHandleStatusBars
    {
        /// <summary>
        /// Expression-bodied, so DependencyService is queried again on every access rather than
        /// cached.
        /// </summary>
        protected static IOrientationService _orientation => DependencyService.Get<IOrientationService>();

        private static IBrightnessService _brightness => DependencyService.Get<IBrightnessService>();

        public View BarCodeView
        {
            get => (View)GetValue(BarCodeViewProperty);
            set => SetValue(BarCodeViewProperty, value);
        }
        /// <summary>
        /// The default view is built with rotation 0, and the constructor replaces it with one for
        /// the requested rotation.
        /// </summary>
        public static readonly BindableProperty BarCodeViewProperty = BindableProperty.Create(nameof(BarCodeView), typeof(View), typeof(FullScreenCardPage), new FullscreenCardBarCode_Moi(0), BindingMode.TwoWay);

        public bool ShowTopRightButton
        {
            get => (bool)GetValue(ShowTopRightButtonProperty);
            set => SetValue(ShowTopRightButtonProperty, value);
        }
        public static readonly BindableProperty ShowTopRightButtonProperty = BindableProperty.Create(nameof(ShowTopRightButton), typeof(bool), typeof(FullScreenCardPage), false, BindingMode.TwoWay);

        public bool ShowBottomLeftButton
        {
            get => (bool)GetValue(ShowBottomLeftButtonProperty);
            set => SetValue(ShowBottomLeftButtonProperty, value);
        }
        public static readonly BindableProperty ShowBottomLeftButtonProperty = BindableProperty.Create(nameof(ShowBottomLeftButton), typeof(bool), typeof(FullScreenCardPage), false, BindingMode.TwoWay);

        public FullScreenCardPage(int rotationDegrees)
        {
            // On iOS, 270 shows the top-right button; elsewhere 90 does. For example, rotation 90
            // on iOS hides the top-right button, and any other value also falls to the bottom-left
            // one.
            if (Device.RuntimePlatform == "iOS")
                ShowTopRightButton = rotationDegrees == 270;
            else
                ShowTopRightButton = rotationDegrees == 90;

            // Keeps exactly one of the two close buttons visible.
            ShowBottomLeftButton = !ShowTopRightButton;
            BarCodeView = new FullscreenCardBarCode_Moi(rotationDegrees);

            InitializeComponent();
        }

        protected override Task OnCustomAppearing()
        {
            HandleException(() =>
            {
                _trackingService?.Track(new PageViewTrackingModel(GetType(), $"app/loyalty/card/my-card", "loyalty card"));

                // Undone by RestoreBrightness in OnCustomDisappearing.
                _brightness.SetMaxBrightness();
            });

            return Task.CompletedTask;
        }

        protected override Task OnCustomDisappearing()
        {
            HandleException(() =>
            {
                _brightness.RestoreBrightness();
            });

            return Task.CompletedTask;
        }

        public async Task SetupStatusBars()
        {
            await HandleExceptionAsync(async () =>
            {
                // Requests a white status bar with dark text for this page.
                await CustomApp.ConfigureStatusBarsAsync(true, Color.White, JalbeRa.Enums.StatusBarTextStyleEnum.Dark);
            });
        }

        /// <summary>
        /// Click handler that pops this page, running PopAsync inside UseLockAsync and
        /// HandleExceptionAsync.
        /// </summary>
        private async void Close_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await Navigation.PopAsync();
                });
            });
        }
    }
}
