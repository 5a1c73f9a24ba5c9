/*
 * Maps a store's social media link, with a numeric media type and French and English text, into
 * StoreSocialMediaLinkModel.
 */
using System;
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreSocialMediaLinkResponseModel
    {
        [JsonProperty("IdMedia")]
        public int Type { get; set; }

        public string Url { get; set; }

        [JsonProperty("TexteFr")]
        public string FrenchText { get; set; }

        [JsonProperty("TexteEn")]
        public string EnglishText { get; set; }

        public StoreSocialMediaLinkModel ToModel()
        {
            // The int cast to SocialMediaType is unchecked, so an unknown IdMedia still passes
            // through. The second argument is always string.Empty and is not taken from the
            // response.
            return new StoreSocialMediaLinkModel(
                (SocialMediaType)Type,
                string.Empty,
                Url,
                FrenchText,
                EnglishText);
        }
    }
}
