namespace Rentatix.Definitions.Enums
{
    /// <summary>
    /// UNKNOWN is first, so a banner code that does not parse falls back to it.
    /// </summary>
    public enum LoyaltyBanner
    {
        UNKNOWN,
        Gallavia,
        Metro,
        MOI
    }
}
