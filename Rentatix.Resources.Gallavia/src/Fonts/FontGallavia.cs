/*
 * Names the FontGallavia icon font and maps each icon name to its code point in that font; these
 * strings render as icons only when drawn with this family.
 */
namespace Rentatix.Resources.Gallavia.Fonts
{
    public static class FontGallavia
    {
        public const string FontName = "FontGallavia";

        public const string IconGallaviaLight = "\ue900";
        public const string IconGallaviaSolid = "\ue901";
        public const string IconFavoriteStoreOutlined = "\ue902";
        public const string IconFavoriteStoreSolid = "\ue903";
        public const string IconFlyerOutlined = "\ue904";
        public const string IconFlyerSolid = "\ue905";
        public const string IconLocatorOutlined = "\ue908";
        public const string IconLocatorSolid = "\ue909";
        public const string IconMyHealthOutlined = "\ue90A";
        public const string IconMyHealthSolid = "\ue90B";
        public const string IconProfileOutlined = "\ue90C";
        public const string IconProfileSolid = "\ue90D";
        public const string IconSettingsOutlined = "\ue90E";
        public const string IconSettingsSolid = "\ue90F";
    }
}
