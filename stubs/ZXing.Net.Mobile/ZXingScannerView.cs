// Stand-in for ZXing.Net.Mobile.Forms.ZXingScannerView: there is no camera; a test (or host) shows
// it a code with Scan, and while IsScanning a code of a format in Options.PossibleFormats (any
// format when the list is empty) is raised through OnScanResult.
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public delegate void ScanResultDelegate(Result result);

        public event ScanResultDelegate OnScanResult;

        public MobileBarcodeScanningOptions Options { get; set; } = new MobileBarcodeScanningOptions();

        public bool IsScanning { get; set; }

        public void Scan(Result result)
        {
            var formats = Options?.PossibleFormats;
            if (IsScanning && (formats == null || formats.Count == 0 || formats.Contains(result.BarcodeFormat)))
                OnScanResult?.Invoke(result);
        }
    }
}
