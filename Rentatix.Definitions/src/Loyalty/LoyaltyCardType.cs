namespace Rentatix.Definitions.Models.Loyalty
{
    /// <summary>
    /// Card kind as displayed; LoyaltyCardTypeHelper maps the server's type id to it.
    /// </summary>
    public enum LoyaltyCardType
    {
        NotApplicable,
        Digital,
        Physical,
        Monobrand,
        CAPLegacy,
        LoyaltyVirtualCard = Digital
    }
}
