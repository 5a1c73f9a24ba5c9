/*
 * A store's social media link, with a type, a scheme string, a URL and bilingual text; the empty
 * constructor leaves the strings null.
 */
using System;

namespace Rentatix.Definitions.Models.Stores
{
    public class StoreSocialMediaLinkModel
    {
        public SocialMediaType Type { get; set; }
        public string Scheme { get; set; }
        public string Url { get; set; }
        public string FrenchText { get; set; }
        public string EnglishText { get; set; }

        public StoreSocialMediaLinkModel() { }

        /// <summary>
        /// French text comes before English here, unlike JobAvailableModel and ServiceModel, which
        /// take English first.
        /// </summary>
        public StoreSocialMediaLinkModel(SocialMediaType type, string scheme, string url, string frenchText, string englishText)
        {
            Type = type;
            Scheme = scheme;
            Url = url;
            FrenchText = frenchText;
            EnglishText = englishText;
        }
    }
}
