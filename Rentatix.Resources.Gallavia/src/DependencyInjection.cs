/*
 * Maps each Gallavia resource interface to its implementation in Xamarin.Forms DependencyService;
 * Inject must run before any of these interfaces is resolved, because Register only records the
 * type and the instance is created on the first Get.
 */
using Rentatix.Resources.CustomResources;
using Rentatix.Resources.Gallavia.CustomResources;
using Rentatix.Resources.Gallavia.Services;
using Rentatix.Resources.Services;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia
{
    public static class DependencyInjection
    {
        public static void Inject()
        {
            DependencyService.Register<IColorPaletteService, ColorPaletteService>();
            DependencyService.Register<IThemeService, ThemeService>();
            DependencyService.Register<IFontService, FontService>();
            DependencyService.Register<IImageService, ImageService>();

            // HealthViewsResources looks up the palette through DependencyService.Get on every
            // property read, so the palette registration above must already be in place when those
            // properties are read.
            DependencyService.Register<IAccountViewsResources, AccountViewsResources>();
            DependencyService.Register<ICustomIcons, CustomIcons>();
            DependencyService.Register<IFindPharmacyViewsResources, FindPharmacyViewsResources>();
            DependencyService.Register<IHealthViewResources, HealthViewsResources>();
            DependencyService.Register<IHomeViewsResources, HomeViewsResources>();
            DependencyService.Register<IPageResources, PageResources>();
            DependencyService.Register<IRefillViewsResources, RefillViewsResources>();
        }
    }
}
