/*
 * Supplies fixed sizes, flags and colors for account views through IAccountViewsResources. Colors
 * are read from the IColorPaletteService registered with DependencyService, fetched again on every
 * property read, while radii, paddings and flags are constants.
 */
using Rentatix.Resources.CustomResources;
using Rentatix.Resources.Services;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia.CustomResources
{
    public class AccountViewsResources : IAccountViewsResources
    {
        /// <summary>
        /// Resolved through DependencyService on each access and not cached, so an
        /// IColorPaletteService must be registered before any color property here is read.
        /// </summary>
        static IColorPaletteService _colorPaletteService => DependencyService.Get<IColorPaletteService>();

        public Color SeparatorColor => Color.Transparent;
        public Color IconColor => _colorPaletteService.Colors.TextPrimary;
        public int AccountViewCornerRadius => 16;
        public Color TaxSlipsHeaderColor => _colorPaletteService.Colors.BackgroundPaper;
        public bool TaxSlipsHeaderHasShadow => true;
        public Color SecondaryBackgroundColor => _colorPaletteService.Colors.BackgroundDefault;
        public bool AddAddressIsButton => true;
        public bool AddAddressIsComplex => false;
        public LayoutOptions AddAddressVerticalOptions => LayoutOptions.EndAndExpand;
        public Thickness DeletePopupPadding => new Thickness(16,24,16,24);
        /// <summary>
        /// Rounds only the top-left and top-right corners, by 12, and leaves both bottom corners
        /// square.
        /// </summary>
        public CornerRadius DeletePopupCornerRadius => new CornerRadius(12,12,0,0);
        public float BlockCornerRadius => 12;
        public bool AccountViewHasBackButton => true;
        public bool AccessManagementNoticeIsTextOnly => false;
        public bool AccessManagementNoticeIsIconBlock => true;
        public Color AccountViewHeaderColor => _colorPaletteService.Colors.BackgroundPaper;
        public Color AccountViewHeaderTextColor => _colorPaletteService.Colors.TextPrimary;
    }
}
