/*
 * Styles the Android toolbar of a CustomNavigationPage. It tints image buttons as the toolbar adds
 * them, tints the overflow menu icon and sets the toolbar elevation that forms the shadow. The
 * toolbar is looked up by its "toolbar" resource id each time it is needed. Every toolbar change
 * goes through HandleExceptionAsync, which runs it on the main thread via IThreadService. Updates
 * run when a CustomNavigationPage is attached and again when the matching properties change.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidX.AppCompat.Widget;

using Java.Lang;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

using JalbeRa.Controls;
using JalbeRa.Droid.Helpers;
using JalbeRa.Extensions;
using JalbeRa.Services;
using AView = Android.Views.View;
using Color = Xamarin.Forms.Color;
using ColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;
using NavigationPage = Xamarin.Forms.NavigationPage;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

[assembly: ExportRenderer(typeof(JalbeRa.Controls.CustomNavigationPage), typeof(JalbeRa.Droid.Renderers.CustomNavigationPageRenderer))]
namespace JalbeRa.Droid.Renderers
{
    public class CustomNavigationPageRenderer : NavigationPageRenderer
    {
        /// <summary>
        /// Both services are resolved through DependencyService on every access rather than cached.
        /// </summary>
        protected static IThreadService _threadService => DependencyService.Get<IThreadService>();
        protected static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();

        /// <summary>
        /// The action is awaited as a main-thread invocation inside the helper's exception
        /// handling, so callers can start it from any thread.
        /// </summary>
        protected async Task HandleExceptionAsync(Action action)
        {
            await RendererHelper.HandleExceptionAsync<CustomNavigationPageRenderer, NavigationPage> (this, () =>
            {
                return _threadService.InvokeOnMainThreadAsync(action);
            });
        }

        protected CustomNavigationPage Element => base.Element as CustomNavigationPage;

        public CustomNavigationPageRenderer(Context context) : base(context) { }

        /// <summary>
        /// Returns null when the app has no resource id named toolbar, since GetIdentifier then
        /// yields 0; otherwise searches this renderer's views for that id.
        /// </summary>
        protected Toolbar CurrentToolbar
        {
            get
            {
                var id = Context.Resources.GetIdentifier("toolbar", "id", Context.PackageName);

                if (id <= 0)
                {
                    return null;
                }

                return FindViewById<Toolbar>(id);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
            base.OnElementChanged(e);

            // The handler is removed before it may be added again, so swapping one
            // CustomNavigationPage for another leaves a single subscription.
            if (e.OldElement is CustomNavigationPage)
            {
                CurrentToolbar.ChildViewAdded -= CurrentToolbar_ChildViewAdded;
            }

            if (e.NewElement is CustomNavigationPage)
            {
                CurrentToolbar.ChildViewAdded += CurrentToolbar_ChildViewAdded;

                UpdateNavigationBarToolbarItemMenu();
                UpdateNavigationShadow();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(CustomNavigationPage.Android_NavigationBarToolbarItemMenuColor):
                    UpdateNavigationBarToolbarItemMenu();
                    break;
                case nameof(CustomNavigationPage.NavigationBarHasShadow):
                case nameof(CustomNavigationPage.Android_NavigationBarShadowElevation):
                    UpdateNavigationShadow();
                    break;
            }
        }

        /// <summary>
        /// Only AppCompatImageButton children are tinted. SrcAtop keeps the icon's shape and fills
        /// it with NavigationBarNavigationIconColor.
        /// </summary>
        protected async void CurrentToolbar_ChildViewAdded(object sender, ViewGroup.ChildViewAddedEventArgs e)
        {
            await HandleExceptionAsync(() =>
            {
                if(e.Child is AppCompatImageButton imageButton)
                {
                    var colorFilter = new PorterDuffColorFilter(Element.NavigationBarNavigationIconColor.ToAndroid(), PorterDuff.Mode.SrcAtop);
                    imageButton.SetColorFilter(colorFilter);
                }
            });
        }

        protected async void UpdateNavigationBarToolbarItemMenu()
        {
            await HandleExceptionAsync(() =>
            {
                {
                    // Tints the toolbar's overflow menu drawable.
                    CurrentToolbar.OverflowIcon.SetTint(Element.Android_NavigationBarToolbarItemMenuColor.ToAndroid());
                }
            });
        }

        /// <summary>
        /// Draws the view's background, or black when it has none, and then the view itself into a
        /// new ARGB bitmap. Height comes before width in the parameters.
        /// </summary>
        protected Bitmap GetBitmapFromView(AView view, int totalHeight, int totalWidth)
        {
            Bitmap returnedBitmap = Bitmap.CreateBitmap(totalWidth, totalHeight, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(returnedBitmap);
            Drawable bgDrawable = view.Background;
            if (bgDrawable != null)
                bgDrawable.Draw(canvas);
            else
                canvas.DrawColor(Android.Graphics.Color.Black);
            view.Draw(canvas);
            return returnedBitmap;
        }

        /// <summary>
        /// Loads through ImageLoaderSourceHandler, the Xamarin.Forms handler for URI image sources.
        /// </summary>
        public async Task<Bitmap> GetBitmap(ImageSource imageSource)
        {
            return await new ImageLoaderSourceHandler()
                .LoadImageAsync(imageSource, Context);
        }

        protected async void UpdateNavigationShadow()
        {
            await HandleExceptionAsync(() =>
            {
                // Elevation is given in dp and converted to pixels; with the shadow off it is 0.
                CurrentToolbar.Elevation = Element.NavigationBarHasShadow ? RendererHelper.DpToPixels(Element.Android_NavigationBarShadowElevation) : 0;
            });
        }
    }
}
