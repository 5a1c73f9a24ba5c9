/*
 * Supplies radio-button colors, a warning corner radius, icon font families and a text style for
 * the refill views, all from StaticResource, StaticStyle or constants.
 */
using Rentatix.Resources.CustomResources;
using Rentatix.Resources.Services;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia.CustomResources
{
    public class RefillViewsResources : IRefillViewsResources
    {
        static IColorPaletteService _colorPaletteService => DependencyService.Get<IColorPaletteService>();

        /// <summary>
        /// All four radio-button colors are TextSecondary, so the outline looks the same whether
        /// checked or unchecked.
        /// </summary>
        public Color RadioButtonFrameBorderColor => StaticResource.TextSecondary;

        public Color RadioButtonOutlineColor => StaticResource.TextSecondary;

        public Color RadioButtonOutlineCheckedColor => StaticResource.TextSecondary;

        public Color RadioButtonCheckmarkColor => StaticResource.TextSecondary;

        public float WarningConerRadius => 12;

        /// <summary>
        /// Both warning icons use the FontAwesomeLight family.
        /// </summary>
        public string WarningNoticeIconStyle => StaticResource.FontAwesomeLight;

        public string WarningExpandIconStyle => StaticResource.FontAwesomeLight;

        public Style WarningTextStyle => StaticStyle.HeadingXSmallLabel;
    }
}
