/*
 * Runs a prescription barcode scan. It asks for camera permission, checks that permission was
 * granted, and then opens a modal scanning page limited to Data Matrix codes. The page receives a
 * TaskCompletionSource, and the method awaits that source's task, so the scanned text flows back
 * through it. The result is null when permission is refused or when the task faults or is
 * cancelled.
 */
using Rentatix.Pages.ScannerPages;
using Rentatix.Resources.Texts;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZXing;
using Rentatix.Helpers;
using JalbeRa.Extensions;
using JalbeRa.Services;

namespace Rentatix.Services.Implementations
{

    public class ScannerService : IScannerService
    {
        readonly List<BarcodeFormat> _prescriptionBarcodeFormats = new List<BarcodeFormat> { BarcodeFormat.DATA_MATRIX };

        static IExceptionHandlingService _exceptionHandler => DependencyService.Get<IExceptionHandlingService>();

        public async Task<string> ScanPrescriptionAsync(INavigation navigation)
        {
            string? result = null;

            await MediaHelper.AskForCameraPermissionAsync();

            // Only the permission explanation differs between Android and other platforms.
            var cameraPermissionDescription = Device.RuntimePlatform == Device.Android
                ? MELLARIXTextResource.ScanPrescriptionPage_CameraPermission_Description_Android
                : MELLARIXTextResource.ScanPrescriptionPage_CameraPermission_Description_iOS;

            var isCameraPermissionGranted = await MediaHelper.VerifyCameraPermissionAsync(Xamarin.Forms.Application.Current.MainPage,
                MELLARIXTextResource.ScanPrescriptionPage_CameraPermission_Title,
                cameraPermissionDescription,
                MELLARIXTextResource.ScanPrescriptionPage_CameraPermission_OpenSettings,
                MELLARIXTextResource.ScanPrescriptionPage_CameraPermission_Refuse);

            if (isCameraPermissionGranted)
            {
                var scanResultSource = new TaskCompletionSource<string>();

                await navigation.PushModalAsync(new ScanPrescriptionPage(_prescriptionBarcodeFormats, scanResultSource));

                try
                {
                    // This line suspends until the scanning page completes the source; any
                    // exception from it is swallowed and result stays null.
                    result = await scanResultSource.Task;
                }
                catch
                {
                }
            }

            return result;
        }
    }
}
