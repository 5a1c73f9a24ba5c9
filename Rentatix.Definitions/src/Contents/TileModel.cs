using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Contents
{
    /// <summary>
    /// One tile: its texts, its images and a background colour kept as the server's text.
    /// </summary>
    public class TileModel
    {
        public TileModel() { }

        public TileModel(List<TextDefinitionModel> textsDefinitions, List<ImageDefinitionModel> imagesDefinitions, string backgroundColor)
        {
            TextsDefinitions = textsDefinitions;
            ImagesDefinitions = imagesDefinitions;
            BackgroundColor = backgroundColor;
        }

        public List<TextDefinitionModel> TextsDefinitions { get; set; }
        public List<ImageDefinitionModel> ImagesDefinitions { get; set; }
        public string BackgroundColor { get; set; }
    }
}
