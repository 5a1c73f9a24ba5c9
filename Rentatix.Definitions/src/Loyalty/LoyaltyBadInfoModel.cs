/*
 * Flags whether the loyalty email or postal data is marked bad, with a message; by default both
 * flags are false and the message is empty.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyBadInfoModel
    {
        public LoyaltyBadInfoModel() : this(false, false, string.Empty) { }
        public LoyaltyBadInfoModel(
            bool badEmail,
            bool badPostal,
            string messageBadInfo)
        {
            BadEmail = badEmail;
            BadPostal = badPostal;
            MessageBadInfo = messageBadInfo;
        }


        public bool BadEmail { get; set; }
        public bool BadPostal { get; set; }
        public string MessageBadInfo { get; set; }
    }
}
