/*
 * Display metadata for a loyalty card: a state string, invalid, consent and registration-banner
 * flags, messages, an optional next-step link and a list of links.
 */
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyCardMetadataModel
    {
        /// <summary>
        /// Defaults give empty lists for messages and links and a null next step, so a default
        /// instance can be iterated without null checks on the lists.
        /// </summary>
        public LoyaltyCardMetadataModel() : this(
            string.Empty,
            false,
            false,
            false,
            new List<string>(),
            null,
            new List<LoyaltyLinkModel>()) { }

        public LoyaltyCardMetadataModel(
            string state,
            bool isInvalid,
            bool askConsent,
            bool askRegistrationBanner,
            List<string> messages,
            LoyaltyLinkModel? nextStep,
            List<LoyaltyLinkModel> links)
        {
            State = state;
            IsInvalid = isInvalid;
            AskConsent = askConsent;
            AskRegistrationBanner = askRegistrationBanner;
            Messages = messages;
            NextStep = nextStep;
            Links = links;
        }

        public string State { get; set; }
        public bool IsInvalid { get; set; }
        public bool AskConsent { get; set; }
        public bool AskRegistrationBanner { get; set; }
        public List<string> Messages { get; set; }
        public LoyaltyLinkModel? NextStep { get; set; }
        public List<LoyaltyLinkModel> Links { get; set; }
    }
}
