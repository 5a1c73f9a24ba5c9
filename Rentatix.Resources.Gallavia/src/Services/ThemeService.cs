/*
 * Groups the Gallavia control themes behind IThemeService. Each theme object is built once, when
 * the service is constructed, and the same instance comes back on every read. Inside the theme
 * classes, values such as Thickness are built again on each read.
 */
using Rentatix.Resources.Gallavia.Theme;
using Rentatix.Resources.Services;
using Rentatix.Resources.Theme;

namespace Rentatix.Resources.Gallavia.Services
{
    public class ThemeService : IThemeService
    {
        public IActivityIndicatorTheme ActivityIndicatorTheme { get; } = new ActivityIndicatorTheme();

        public IButtonTheme ButtonTheme { get; } = new ButtonTheme();

        public IEntryTheme EntryTheme { get; } = new EntryTheme();

        public ILabelTheme LabelTheme { get; } = new LabelTheme();

        public ICarouselTheme CarouselTheme { get; } = new CarouselTheme();

        public IPopupTheme PopupTheme { get; } = new PopupTheme();

        public ISearchBarTheme SearchBarTheme { get; } = new SearchBarTheme();
    }
}
