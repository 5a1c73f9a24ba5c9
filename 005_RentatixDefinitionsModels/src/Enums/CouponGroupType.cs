namespace Rentatix.Definitions.Enums
{
    public enum CouponGroupType
    {
        OrderBy,
        Ad,
        Used,
        Clipped,
        MyCoupons
    }
}
