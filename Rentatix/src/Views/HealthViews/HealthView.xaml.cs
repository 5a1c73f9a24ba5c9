/*
 * Sizes the bottom image to the screen width and, on a button click, opens another app or its
 * store listing.
 */
using JalbeRa.Controls;
using Rentatix.Application.UseCases.AppManagement;
using Rentatix.Resources;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HealthViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HealthView
    {
        /// <summary>
        /// This is expression-bodied, so the service is fetched from DependencyService on every
        /// access.
        /// </summary>
        static IOpenApplicationOrStore _openApplicationOrStore => DependencyService.Get<IOpenApplicationOrStore>();
        public HealthView()
        {
            InitializeComponent();
            HandleException(() =>
            {
                // Dividing pixels by density gives device-independent units, e.g. 1080 / 2.75 ≈
                // 392.7, and subtracting 40 leaves about 352.7.
                BottomImage.WidthRequest = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density - 40;
                // Dividing by this fixed ratio keeps the image's width-to-height proportion.
                BottomImage.HeightRequest = BottomImage.WidthRequest / 1.97640117994100282576324565550211;
            });
        }
        private async void OpenHealthApp_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await _openApplicationOrStore.ExecuteAsync(_cancellationToken);
            });
        }
    }
}
