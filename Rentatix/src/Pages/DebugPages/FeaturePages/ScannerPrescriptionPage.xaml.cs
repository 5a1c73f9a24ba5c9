/*
 * Debug page that runs the prescription scan when the scan button is tapped and copies the
 * returned text into ResultEntry, with the scan wrapped first by the page's exception handler and
 * then by its lock helper.
 */
using JalbeRa;
using JalbeRa.Controls;
using Rentatix.Resources;
using Rentatix.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using static Rentatix.Resources.StaticResource;
using static Rentatix.Resources.StaticStyle;

namespace Rentatix.Pages.DebugPages.FeaturePages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScannerPrescriptionPage : CustomContentPage
    {
        #region Private Properties

        /// <summary>
        /// Expression-bodied, so DependencyService is queried on every access rather than once.
        /// </summary>
        private static IScannerService _scannerService => DependencyService.Get<IScannerService>();

        #endregion

        public ScannerPrescriptionPage()
        {
            InitializeComponent();
        }

        private async void ScanButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    var result = await _scannerService.ScanPrescriptionAsync(Navigation);

                    // A null, empty or whitespace result leaves the entry's earlier text in place
                    // instead of clearing it.
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        ResultEntry.Text = result;
                    }
                });
            });
        }
    }
}
