/*
 * One image of a tile: its id, image path, the link it refers to and its language, all strings
 * copied as given by the constructor.
 */
namespace Rentatix.Definitions.Models.Contents
{
    public class ImageDefinitionModel
    {
        public ImageDefinitionModel(string id, string imagePath, string referenceLink, string language)
        {
            Id = id;
            ImagePath = imagePath;
            ReferenceLink = referenceLink;
            Language = language;
        }

        public string Id { get; set; }
        public string ImagePath { get; set; }
        public string ReferenceLink { get; set; }
        public string Language { get; set; }
    }
}
