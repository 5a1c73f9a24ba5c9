namespace Rentatix.Resources.Services
{
    /// <summary>
    /// Fonts are exposed as font family names, so the strings must match fonts registered in the
    /// app.
    /// </summary>
    public interface IFontService
    {
        #region Rentatix Fonts

        /// <summary>
        /// Each Rentatix style has a separate Bold family name instead of a weight setting, because
        /// the bold face is its own font file.
        /// </summary>
        string FontHeading { get; }
        string FontHeadingBold { get; }
        string FontBody { get; }
        string FontBodyBold { get; }
        string FontCTA { get; }
        string FontCTABold { get; }

        #endregion

        #region RPM Fonts

        /// <summary>
        /// Garronor has only heading and body faces and no CTA or bold variants.
        /// </summary>
        string Rpm9FontHeading { get; }
        string Rpm9FontBody { get; }

        #endregion

        /// <summary>
        /// This font name belongs to the carousel, separate from the heading and body fonts.
        /// </summary>
        string CarouselHeaderFont { get; }
    }
}
