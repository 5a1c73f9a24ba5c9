/*
 * A modal barcode-scanning page that hands a single scan result back to its caller through the
 * TaskCompletionSource given to the constructor. The constructor limits the scanner to the given
 * formats. The first scan result stops scanning, completes the source with the barcode text, and
 * pops the modal. If the page disappears while still scanning, the source is completed with
 * default instead, so an awaiting caller is not left waiting. IsScanning is the flag that decides
 * which of these paths completes the source.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Services;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;

namespace Rentatix.Pages.ScannerPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanPrescriptionPage
    {
        //Services

        private static IThreadService _threadService => DependencyService.Get<IThreadService>();
        protected static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();

        //Properties

        private readonly TaskCompletionSource<string> _scanResultSource;

        public ScanPrescriptionPage(List<BarcodeFormat> prescriptionBarcodeFormats, TaskCompletionSource<string> scanResultSource)
        {
            InitializeComponent();

            _scanResultSource = scanResultSource;
            
            //Ekranı kaydırdığımızda statusbar gözüküyordu.
            //Barkod tarayıcısında hiçbir zaman olayın istemiyoruz.
            //Bunun için sayfa açıldığında sistem çubuklarını kapatacağız.
            _systemBarsService.HideStatusBar();

            ScannerZXingScannerView.Options = new ZXing.Mobile.MobileBarcodeScanningOptions
            {
                
                PossibleFormats = prescriptionBarcodeFormats
            };
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                // The loading overlay is hidden once the page shows; it is shown again only when
                // the page disappears while scanning.
                LoadingFrame.IsVisible = false;

                await Task.CompletedTask;
            });
        }

        protected async override Task OnCustomDisappearing()
        {
            await HandleExceptionAsync(async () =>
            {
                if (ScannerZXingScannerView.IsScanning)
                {
                    // Turning scanning off here keeps a late scan callback from completing the
                    // source or popping the page a second time.
                    ScannerZXingScannerView.IsScanning = false;
                    LoadingFrame.IsVisible = true;

                    try
                    {
                        // SetResult throws if the source is already completed, and the empty catch
                        // absorbs that.
                        _scanResultSource.SetResult(default);
                    }
                    catch (Exception)
                    {

                    }
                }

                _systemBarsService.ShowStatusBar();
                // Puts the status bar back in the opaque styled form used once this scanner page
                // is gone.
                await _systemBarsService.TryMakeStatusBarOpaqueAsync(StaticResource.HomeViewHeaderColor, JalbeRa.Enums.StatusBarTextStyleEnum.Light, StaticResource.BackgroundPaper);
            });
        }

        private async void ScannerZXingScannerView_OnScanResult(Result result)
        {
            await HandleExceptionAsync(async () =>
            {
                // Only the first callback while scanning counts; any later one returns before
                // reaching the pop below.
                if (ScannerZXingScannerView.IsScanning)
                {
                    ScannerZXingScannerView.IsScanning = false;

                    try
                    {
                        if (result != null)
                        {
                            _scanResultSource.SetResult(result.Text);
                        }
                        else
                        {
                            _scanResultSource.SetResult(default);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    return;
                }

                // The pop is pushed onto the main thread, because page navigation has to run
                // there.
                await _threadService.InvokeOnMainThreadAsync(async () =>
                {
                    await Navigation.PopModalAsync();
                });
            });
        }

        private async void CloseButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                // Closing only pops the page; OnCustomDisappearing then completes the source with
                // default if scanning was still on.
                await _threadService.InvokeOnMainThreadAsync(async () =>
                {
                    await Navigation.PopModalAsync();
                });
            });
        }
    }
}
