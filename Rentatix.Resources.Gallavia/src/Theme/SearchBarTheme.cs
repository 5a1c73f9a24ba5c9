/*
 * Sizes the search bar: 48 high with a radius of 24, which is half the height, so it is
 * pill-shaped. The filled variant draws only a bottom border and always shows it, while the
 * outlined variant draws a full border.
 */
using JalbeRa.Controls;
using Rentatix.Resources.Gallavia.Services;
using Rentatix.Resources.Theme;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia.Theme
{
    public class SearchBarTheme : ISearchBarTheme
    {
        public double Height => 48;
        public int CornerRadius => 24;
        public string FontFamily => FontService.SansSerif;
        public double FontSize => 16;
        public double BorderWidth => 1;
        /// <summary>
        /// Thickness(16, 8) gives 16 on the left and right and 8 on the top and bottom.
        /// </summary>
        public Thickness Margin => new Thickness(16, 8);
        public CustomSearchBar.VariantEnum FilledVariant => CustomSearchBar.VariantEnum.BottomBorder;
        public CustomSearchBar.BorderModeEnum FilledBorderMode => CustomSearchBar.BorderModeEnum.Always;
        public double FilledBorderWidth => 1;
        public CustomSearchBar.VariantEnum OutlinedVariant => CustomSearchBar.VariantEnum.FullBorder;
    }
}
