/*
 * Maps one tile, converting its text and image definition lists element by element and passing the
 * background color through.
 */
using System.Collections.Generic;
using Rentatix.Definitions.Models.Contents;

namespace Rentatix.Gateway.APIClient.Models.Contents
{
    public class TileResponseModel
    {
        public List<TextDefinitionResponseModel> TextsDefinitions { get; set; }
        public List<ImageDefinitionResponseModel> ImagesDefinitions { get; set; }
        public string BackgroundColor { get; set; }

        public TileModel ToModel()
        {
            // Both lists must be non-null, because ConvertAll is called on them directly; the
            // converted lists keep their order and counts.
            return new TileModel(TextsDefinitions.ConvertAll(x=>x.ToModel()), ImagesDefinitions.ConvertAll(x=>x.ToModel()), BackgroundColor);
        }
    }
}
