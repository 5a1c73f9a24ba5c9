// Stands in for Xamarin.Forms.Platform.Android's ColorExtensions, ContextExtensions, ViewExtensions and the
// image source handlers (font glyphs, files, streams, URIs → Bitmap of the image's size).
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using AColor = Android.Graphics.Color;

namespace Xamarin.Forms.Platform.Android
{
    public static class ColorExtensions
    {
        public static AColor ToAndroid(this Color self)
            => new AColor(ToByte(self.R), ToByte(self.G), ToByte(self.B), ToByte(self.A));

        /// <summary>
        /// Each component is rounded and clamped, whereas Xamarin.Forms truncates, so 0.5 gives 128
        /// here and 127 there.
        /// </summary>
        static byte ToByte(double component) => (byte)Math.Max(0, Math.Min(255, Math.Round(component * 255)));
    }

    public static class ContextExtensions
    {
        public static float ToPixels(this Context self, double dp) => (float)Math.Round(dp * self.Resources.DisplayMetrics.Density);
    }

    public static class ViewExtensions { }

    public interface IImageSourceHandler : IRegisterable
    {
        Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken));
    }

    /// <summary>A font glyph drawn at its size (FontImageSource.Size, in dp; 30 by default) as a square bitmap.</summary>
    public sealed class FontImageSourceHandler : IImageSourceHandler
    {
        public Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
        {
            if (!(imagesource is FontImageSource fontSource) || fontSource.IsEmpty)
                return Task.FromResult<Bitmap>(null);
            int size = Math.Max(1, (int)context.ToPixels(fontSource.Size));
            // The bitmap is left blank, whereas Xamarin.Forms draws the glyph onto it in the
            // source's font and color.
            return Task.FromResult(Bitmap.CreateBitmap(size, size, Bitmap.Config.Argb8888));
        }
    }

    /// <summary>A file image read from its path; a name that is no file (a drawable on a device) gives null.</summary>
    public sealed class FileImageSourceHandler : IImageSourceHandler
    {
        public Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
        {
            if (!(imagesource is FileImageSource fileSource) || !File.Exists(fileSource.File)) return Task.FromResult<Bitmap>(null);
            using (var stream = File.OpenRead(fileSource.File))
                return Task.FromResult(BitmapFactory.DecodeStream(stream));
        }
    }

    public sealed class StreamImagesourceHandler : IImageSourceHandler
    {
        public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
        {
            if (!(imagesource is StreamImageSource streamSource) || streamSource.Stream == null) return null;
            using (var stream = await ((IStreamImageSource)streamSource).GetStreamAsync(cancelationToken).ConfigureAwait(false))
                return stream == null ? null : BitmapFactory.DecodeStream(stream);
        }
    }

    public sealed class ImageLoaderSourceHandler : IImageSourceHandler
    {
        public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
        {
            if (!(imagesource is UriImageSource uriSource) || uriSource.Uri == null) return null;
            // The address is fetched on each call, whereas Xamarin.Forms reads through
            // UriImageSource, which can serve a cached copy.
            using (var stream = await Device.PlatformServices.GetStreamAsync(uriSource.Uri, cancelationToken).ConfigureAwait(false))
                return stream == null ? null : BitmapFactory.DecodeStream(stream);
        }
    }
}
