namespace Rentatix.Definitions.Models.Loyalty
{
    /// <summary>
    /// A link of the loyalty API; Rel names the step it leads to.
    /// </summary>
    public class LoyaltyLinkModel
    {
        public LoyaltyLinkModel() { }

        public LoyaltyLinkModel(string url, string rel, string method)
        {
            Url = url;
            Rel = rel;
            Method = method;
        }

        public string Url { get; set; }
        public string Rel { get; set; }
        public string Method { get; set; }
    }
}
