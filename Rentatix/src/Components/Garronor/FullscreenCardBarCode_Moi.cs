/*
 * Shows the member's card number as a CODE_128 barcode and as text, rotated by the angle given to
 * the constructor. The constructor builds the layout and starts the load without awaiting it. The
 * load gets the number from the offline card use case, draws the barcode as raw pixels with ZXing
 * and wraps them in a BMP through ToBitmap. It then sets the image, the label and CardNumber
 * together on the main thread. Until then, or for good when no number is found, the image and
 * label stay empty.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Resources;
using Xamarin.Forms;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace Rentatix.Components.Garronor
{
    /// <summary>
    /// The member's card for the full-screen card page: the card number as a barcode image and as
    /// text, turned by the device rotation.
    /// </summary>
    public class FullscreenCardBarCode_Moi : ContentView
    {
        /// <summary>
        /// Resolved from the DependencyService on each access, not cached.
        /// </summary>
        private static IGetCardUserOffline _getCardUserOffline => DependencyService.Get<IGetCardUserOffline>();

        public Image BarCodeImage { get; } = new Image { Aspect = Aspect.AspectFit, HeightRequest = 160 };

        public Label CardNumberLabel { get; } = new Label { HorizontalTextAlignment = TextAlignment.Center, Style = StaticStyle.Rpm9FonctionnelHeadingSmallLabel };

        public string CardNumber { get; private set; }

        public FullscreenCardBarCode_Moi(int rotationDegrees)
        {
            Rotation = rotationDegrees;
            Content = new StackLayout
            {
                Padding = new Thickness(20),
                Spacing = 16,
                VerticalOptions = LayoutOptions.Center,
                Children = { BarCodeImage, CardNumberLabel }
            };
            // The task is discarded: the constructor returns at once, and no caller awaits the
            // load or sees its exceptions.
            _ = LoadAsync();
        }

        private async Task LoadAsync()
        {
            var cardNumber = await _getCardUserOffline.ExecuteAsync();
            if (string.IsNullOrEmpty(cardNumber))
                return;

            // The requested size is 600 by 200 pixels with no quiet-zone margin; the writer
            // returns the pixels as BGRA bytes.
            var pixelData = new BarcodeWriterPixelData
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Width = 600, Height = 200, Margin = 0 }
            }.Write(cardNumber);
            var bitmap = ToBitmap(pixelData);

            Device.BeginInvokeOnMainThread(() =>
            {
                CardNumber = cardNumber;
                CardNumberLabel.Text = cardNumber;
                // The factory makes a fresh stream over the same byte array each time the image
                // source is read.
                BarCodeImage.Source = ImageSource.FromStream(() => new MemoryStream(bitmap));
            });
        }

        /// <summary>
        /// A 32-bit top-down BMP of the BGRA pixels, which the platform image decoders read.
        /// </summary>
        private static byte[] ToBitmap(PixelData pixelData)
        {
            // The headers are 54 bytes: a 14-byte file header and a 40-byte info header. For a 600
            // by 200 image at 4 bytes per pixel, that gives 480000 pixel bytes and a file size of
            // 480054.
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write((ushort)0x4D42);
                writer.Write(54 + pixelData.Pixels.Length);
                writer.Write(0);
                writer.Write(54);
                writer.Write(40);
                writer.Write(pixelData.Width);
                // A negative height marks the rows as stored top-down, the order in which the
                // pixel array lists them.
                writer.Write(-pixelData.Height);
                writer.Write((ushort)1);
                writer.Write((ushort)32);
                writer.Write(0);
                writer.Write(pixelData.Pixels.Length);
                // 2835 pixels per metre, horizontally and vertically, is about 72 DPI.
                writer.Write(2835);
                writer.Write(2835);
                writer.Write(0);
                writer.Write(0);
                writer.Write(pixelData.Pixels);
                return stream.ToArray();
            }
        }
    }
}
