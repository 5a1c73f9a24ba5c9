/*
 * Supplies header, popup and profile-icon values for the health views through
 * IHealthViewResources. Palette-based colors are fetched from the registered IColorPaletteService
 * on each read; the rest come from StaticResource or constants.
 */
using Rentatix.Resources.CustomResources;
using Rentatix.Resources.Services;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia.CustomResources
{
    public class HealthViewsResources : IHealthViewResources
    {
        static IColorPaletteService _colorPaletteService => DependencyService.Get<IColorPaletteService>();
        static IImageService _imageService => DependencyService.Get<IImageService>();

        public Color HealthRecordHeaderColor => _colorPaletteService.Colors.BackgroundPaper;

        public bool HealthRecordHeaderHasShadow => true;

        public Color NavigationLinkMenuItemIconColor => _colorPaletteService.Colors.TextPrimary;

        /// <summary>
        /// Two-value form: 16 on the left and right, 40 on the top and bottom.
        /// </summary>
        public Thickness PopupBottomPadding => new Thickness(16, 40);

        /// <summary>
        /// Rounds only the top-left and top-right corners, by 20.
        /// </summary>
        public CornerRadius PopupBottomCornerRadius => new CornerRadius(20, 20, 0, 0);

        public Color PopupBottomHeaderTextColor => _colorPaletteService.Colors.PrimaryMain;

        public Color PopupBottomHeaderBackgroundColor => _colorPaletteService.Colors.BackgroundDefault;

        public double PopupSideWidth => 328;

        /// <summary>
        /// The container and icon colors come from two palette entries, PrimaryLight behind
        /// PrimaryMain, and both are read afresh from the service each time.
        /// </summary>
        public Color ProfileIconContainerBackground => _colorPaletteService.Colors.PrimaryLight;

        public Color ProfileIconColor => _colorPaletteService.Colors.PrimaryMain;

        public double ProfileIconContainerWidth => 44;

        public double ProfileIconContainerHeight => 44;

        public float ProfileIconContainerCornerRadius => 24;

        public double ProfileIconIconWidth => 24;

        public double ProfileIconIconHeight => 20.22;

        public string ProfileIconIconSource => StaticResource.CustomIconHealthButtonNotSelected;

        public Color NoteTextColor => StaticResource.TextPrimary;
    }
}
