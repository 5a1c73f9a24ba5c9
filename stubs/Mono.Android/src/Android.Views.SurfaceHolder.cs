// Stands in for Mono.Android's Android.Views.ISurfaceHolder / ISurfaceHolderCallback and the
// Android.Graphics.Format enum: the surface contract a map view implements. No surface is ever made
// here, so nothing calls these callbacks by itself.
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
    public enum Format { Unknown = 0 }
}

namespace Android.Views
{
    [Register("android/view/SurfaceHolder", DoNotGenerateAcw = true)]
    public interface ISurfaceHolder : IJavaObject { }

    [Register("android/view/SurfaceHolder$Callback", DoNotGenerateAcw = true)]
    public interface ISurfaceHolderCallback : IJavaObject, IJavaPeerable
    {
        [Register("surfaceChanged", "(Landroid/view/SurfaceHolder;III)V", "")]
        void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Android.Graphics.Format format, int width, int height);

        [Register("surfaceCreated", "(Landroid/view/SurfaceHolder;)V", "")]
        void SurfaceCreated(ISurfaceHolder holder);

        [Register("surfaceDestroyed", "(Landroid/view/SurfaceHolder;)V", "")]
        void SurfaceDestroyed(ISurfaceHolder holder);
    }
}
