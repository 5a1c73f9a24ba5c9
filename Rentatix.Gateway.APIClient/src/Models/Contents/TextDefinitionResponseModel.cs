/*
 * Maps a tile's text definition to TextDefinitionModel: texts, colors, alignments, zone size and
 * language, each kept as the received string.
 */
using Rentatix.Definitions.Models.Contents;

namespace Rentatix.Gateway.APIClient.Models.Contents
{
    public class TextDefinitionResponseModel
    {
        public string HeaderText { get; set; }
        public string BodyText { get; set; }
        public string DescriptionText { get; set; }
        public string TextColor { get; set; }
        public string HeaderTextColor { get; set; }
        public string DescriptionTextColor { get; set; }
        public string AlignH { get; set; }
        public string AlignV { get; set; }
        public string TextZoneSize { get; set; }
        public string Language { get; set; }

        public TextDefinitionModel ToModel()
        {
            // The arguments are positional and all strings, so a swapped order would still
            // compile; keep them in the TextDefinitionModel constructor order.
            return new TextDefinitionModel(HeaderText, BodyText, DescriptionText, TextColor, HeaderTextColor, DescriptionTextColor, AlignH, AlignV, TextZoneSize, Language);
        }
    }
}
