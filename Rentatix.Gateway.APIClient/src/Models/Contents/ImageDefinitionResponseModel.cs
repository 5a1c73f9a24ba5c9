/*
 * Maps one image definition to ImageDefinitionModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Contents;

namespace Rentatix.Gateway.APIClient.Models.Contents
{
    public class ImageDefinitionResponseModel
    {
        /// <summary>
        /// The JSON field is named "ID" in upper case, so this attribute binds it to Id.
        /// </summary>
        [JsonProperty("ID")]
        public string Id { get; set; }
        public string ImagePath { get; set; }
        public string ReferenceLink { get; set; }
        public string Language { get; set; }

        public ImageDefinitionModel ToModel()
        {
            return new ImageDefinitionModel(Id, ImagePath, ReferenceLink, Language);
        }
    }
}
