/*
 * Sets metrics for entries, editors and selects. The Rpm9 variant is taller than the base one (56
 * against 48), rounder (8 against 4) and padded more (16 against 12). Fonts come from
 * FontService.SansSerif for both.
 */
using Rentatix.Resources.Gallavia.Services;
using Rentatix.Resources.Theme;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia.Theme
{
    public class EntryTheme : IEntryTheme
    {
        public double BorderWidth => 1;
        public int CornerRadius => 4;
        public string FontFamily => FontService.SansSerif;
        public double FontSize => 16;
        public double Height => 48;
        public Thickness Padding => new Thickness(12, 0);
        public double FilledBorderWidth => 1;
        public double SelectImageSpacing => 8;
        /// <summary>
        /// Pads only the left side, by 12, matching the left side of Padding.
        /// </summary>
        public Thickness DateSelectPaddingLeft => new Thickness(12, 0, 0, 0);
        public double EditorHeight => 120;
        /// <summary>
        /// Thickness(12, 8) gives 12 on the left and right and 8 on the top and bottom.
        /// </summary>
        public Thickness EditorPadding => new Thickness(12, 8);
        public double Rpm9BorderWidth => 1;
        public int Rpm9CornerRadius => 8;
        public string Rpm9FontFamily => FontService.SansSerif;
        public double Rpm9FontSize => 16;
        public double Rpm9Height => 56;
        public Thickness Rpm9Padding => new Thickness(16, 0);
    }
}
