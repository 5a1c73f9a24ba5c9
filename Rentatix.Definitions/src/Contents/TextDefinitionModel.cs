/*
 * One entry of a TileModel's TextsDefinitions list, tagged with its own language string. The
 * ten-argument constructor copies ten strings in order, so two swapped string arguments still
 * compile and land in the wrong fields.
 */
namespace Rentatix.Definitions.Models.Contents
{
    /// <summary>
    /// Texts of a tile with their colours, alignments and zone size, all as the server's text.
    /// </summary>
    public class TextDefinitionModel
    {
        /// <summary>
        /// Leaves every field null until it is set.
        /// </summary>
        public TextDefinitionModel() { }

        public TextDefinitionModel(string headerText, string bodyText, string descriptionText, string textColor, string headerTextColor,
            string descriptionTextColor, string alignH, string alignV, string textZoneSize, string language)
        {
            HeaderText = headerText;
            BodyText = bodyText;
            DescriptionText = descriptionText;
            TextColor = textColor;
            HeaderTextColor = headerTextColor;
            DescriptionTextColor = descriptionTextColor;
            AlignH = alignH;
            AlignV = alignV;
            TextZoneSize = textZoneSize;
            Language = language;
        }

        public string HeaderText { get; set; }
        public string BodyText { get; set; }
        public string DescriptionText { get; set; }
        public string TextColor { get; set; }
        public string HeaderTextColor { get; set; }
        public string DescriptionTextColor { get; set; }
        /// <summary>
        /// Alignments and zone size are not parsed or checked here, so any value the server sends
        /// passes through unchanged.
        /// </summary>
        public string AlignH { get; set; }
        public string AlignV { get; set; }
        public string TextZoneSize { get; set; }
        public string Language { get; set; }
    }
}
