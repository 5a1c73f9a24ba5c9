/*
 * Maps a link's Url, Rel and Method strings unchanged to LoyaltyLinkModel.
 */
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyLinkResponseModel
    {
        public string Url { get; set; }
        public string Rel { get; set; }
        public string Method { get; set; }

        public LoyaltyLinkModel ToModel()
        {
            return new LoyaltyLinkModel(Url, Rel, Method);
        }
    }
}
