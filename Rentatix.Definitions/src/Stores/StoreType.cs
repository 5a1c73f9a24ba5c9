/*
 * Pharmacy is an alias of StoreRegular, so both share value zero.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public enum StoreType
    {
        StoreRegular,
        CosmeticDepartment,
        MWebStore,
        Closed,
        TemporarilyClosed,
        NotApplicable,
        Pharmacy = StoreRegular
    }
}
