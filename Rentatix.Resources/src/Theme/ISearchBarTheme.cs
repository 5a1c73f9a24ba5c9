using JalbeRa.Controls;
using Xamarin.Forms;

namespace Rentatix.Resources.Theme
{
    /// <summary>
    /// Search bar styling. The filled and outlined forms differ through the JalbeRa variant and
    /// border mode values.
    /// </summary>
    public interface ISearchBarTheme
    {
        /// <summary>
        /// The height of the SearchBar
        /// </summary>
        /// <example>45</example>
        double Height { get; }

        /// <summary>
        /// The corner radius of the SearchBar
        /// </summary>
        /// <example>2</example>
        int CornerRadius { get; }

        /// <summary>
        /// The exact name of the font to use as input font
        /// </summary>
        /// <example>Synthese-Regular</example>
        string FontFamily { get; }

        /// <summary>
        /// The font size for the input
        /// </summary>
        /// <example>14.3</example>
        double FontSize { get; }

        /// <summary>
        /// The hover border width of the SearchBar
        /// </summary>
        /// <example>1</example>
        double BorderWidth { get; }

        /// <summary>
        /// The SearchBar margin
        /// </summary>
        /// <example>0, 2</example>
        Thickness Margin { get; }

        /// <summary>
        /// The SearchBar variant for filled field
        /// </summary>
        /// <example>BordersAndBackground</example>
        CustomSearchBar.VariantEnum FilledVariant { get; }

        /// <summary>
        /// The SearchBar border mode for filled field
        /// </summary>
        /// <example>Full</example>
        CustomSearchBar.BorderModeEnum FilledBorderMode { get; }

        /// <summary>
        /// The SearchBar bottom border width for filled field
        /// </summary>
        /// <example>1</example>
        double FilledBorderWidth { get; }

        /// <summary>
        /// The SearchBar variant for outlined field
        /// </summary>
        /// <example>Borders</example>
        CustomSearchBar.VariantEnum OutlinedVariant { get; }
    }
}
