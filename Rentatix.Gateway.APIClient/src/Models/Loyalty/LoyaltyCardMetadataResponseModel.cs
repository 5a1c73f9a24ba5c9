/*
 * Converts card metadata from the API, including a next-step link and a list of links, into a
 * LoyaltyCardMetadataModel.
 */
using System.Collections.Generic;
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyCardMetadataResponseModel
    {
        public string State { get; set; }

        public bool IsInvalid { get; set; }

        public bool AskConsent { get; set; }

        public bool AskRegistrationBanner { get; set; }

        public List<string> Messages { get; set; }

        public LoyaltyLinkResponseModel NextStep { get; set; }

        public List<LoyaltyLinkResponseModel> Links { get; set; }

        public LoyaltyCardMetadataModel ToModel()
        {
            // Messages is handed over as is, while Links is mapped element by element with
            // ConvertAll; a null NextStep or Links stays null.
            return new LoyaltyCardMetadataModel(
                State,
                IsInvalid,
                AskConsent,
                AskRegistrationBanner,
                Messages,
                NextStep?.ToModel(),
                Links?.ConvertAll(x => x.ToModel()));
        }
    }
}
