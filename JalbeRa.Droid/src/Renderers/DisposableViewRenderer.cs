/*
 * Disposes each element the renderer lets go of: the old one when a new element replaces it, and
 * the current one when the renderer itself is disposed, whether or not disposing is true.
 */
using System;
using Android.Content;
using Xamarin.Forms.Platform.Android;

namespace JalbeRa.Droid.Renderers
{
    public class DisposableViewRenderer : ViewRenderer
    {
        public DisposableViewRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement is IDisposable disposableElement)
            {
                disposableElement.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (Element is IDisposable disposableElement)
            {
                disposableElement.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
