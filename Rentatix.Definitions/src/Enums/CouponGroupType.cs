/*
 * Clipped and MyCoupons are aliases of OrderBy and share value zero.
 */
namespace Rentatix.Definitions.Enums
{
    public enum CouponGroupType
    {
        OrderBy,
        Ad,
        Used,
        Clipped = OrderBy,
        MyCoupons = OrderBy
    }
}
