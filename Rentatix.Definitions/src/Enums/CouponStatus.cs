namespace Rentatix.Definitions.Enums
{
    /// <summary>
    /// Coupon status as the server names it. The code reads it in several vocabularies; names that
    /// mean the same state share one value, so every name still parses from the server's text.
    /// </summary>
    public enum CouponStatus
    {
        Accessible,
        Available = Accessible,
        CouponClipped,
        ElectronicallyRedeemable = CouponClipped,
        MemberClipped = CouponClipped,
        RegisteredClipped,
        Downloaded = RegisteredClipped,
        CouponUsed,
        Used = CouponUsed,
        NotAvailableYet
    }
}
