using Rentatix.Resources.Theme;

namespace Rentatix.Resources.Services
{
    /// <summary>
    /// Groups the per-control theme contracts so a brand variant swaps every size and shape in one
    /// place.
    /// </summary>
    public interface IThemeService
    {
        IActivityIndicatorTheme ActivityIndicatorTheme { get; }

        IButtonTheme ButtonTheme { get; }

        IEntryTheme EntryTheme { get; }

        ILabelTheme LabelTheme { get; }

        ICarouselTheme CarouselTheme { get; }

        IPopupTheme PopupTheme { get; }
        /// <summary>
        /// The search bar theme uses the CustomSearchBar enums from JalbeRa.
        /// </summary>
        ISearchBarTheme SearchBarTheme { get; }
    }
}
