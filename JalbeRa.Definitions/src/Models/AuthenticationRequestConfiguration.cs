/*
 * Settings for an authentication prompt. The title and reason are fixed at construction, while
 * button labels, flags and help texts are set afterwards.
 */
namespace JalbeRa.Definitions.Models
{
    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Reason = reason;
            Title = title;
            // HelpTexts is get-only, so callers fill in its properties rather than replacing the
            // object; it is never null.
            HelpTexts = new AuthenticationHelpTexts();
        }

        public string Title { get; }

        public string Reason { get; }

        public string CancelTitle { get; set; }

        public string FallbackTitle { get; set; }

        /// <summary>
        /// Confirmation is required unless turned off; the other flags default to false.
        /// </summary>
        public bool ConfirmationRequired { get; set; } = true;

        public AuthenticationHelpTexts HelpTexts { get; }

        public bool AllowAlternativeAuthentication { get; set; }
    }

    public class AuthenticationHelpTexts
    {
        public string MovedTooFast { get; set; }

        public string MovedTooSlow { get; set; }

        public string Partial { get; set; }

        public string Insufficient { get; set; }

        public string Dirty { get; set; }
    }
}
