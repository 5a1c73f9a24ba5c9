using Rentatix.Resources.Services;

namespace Rentatix.Resources.Gallavia.Services
{
    /// <summary>
    /// Gallavia ships no text font files, so every text font is an Android system family.
    /// </summary>
    public class FontService : IFontService
    {
        public const string SansSerif = "sans-serif";
        public const string SansSerifMedium = "sans-serif-medium";

        public string FontHeading => SansSerifMedium;
        public string FontHeadingBold => SansSerifMedium;
        public string FontBody => SansSerif;
        public string FontBodyBold => SansSerifMedium;
        public string FontCTA => SansSerifMedium;
        public string FontCTABold => SansSerifMedium;
        public string Rpm9FontHeading => SansSerifMedium;
        public string Rpm9FontBody => SansSerif;
        public string CarouselHeaderFont => SansSerifMedium;
    }
}
