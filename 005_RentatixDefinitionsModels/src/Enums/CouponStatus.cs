namespace Rentatix.Definitions.Enums
{
    /// <summary>
    /// Coupon status as the server names it; the names are parsed from and sent back as text, so
    /// each name keeps its own value.
    /// </summary>
    public enum CouponStatus
    {
        Available,
        Accessible,
        CouponClipped,
        CouponUsed,
        Used,
        NotAvailableYet,
        ElectronicallyRedeemable,
        RegisteredClipped,
        MemberClipped,
        Downloaded,
        Clipable,
        ClippedServerClip,
        ClippedServerUnclip,
        NotClipped,
        NotClippedWithPromo,
        ClippedWithPromo,
        ClippedWithoutPromo,
        Burned
    }
}
