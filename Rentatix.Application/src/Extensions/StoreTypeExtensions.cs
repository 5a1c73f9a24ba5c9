using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources.Texts;

namespace Rentatix.Application.Extensions
{
    public static class StoreTypeExtensions
    {
        /// <summary>
        /// The kind of store, written above its name when no banner is shown.
        /// </summary>
        public static string GetStoreIndicator(this StoreType storeType) => storeType switch
        {
            StoreType.StoreRegular => MELLARIXTextResource.StoreTypeHealth,
            StoreType.CosmeticDepartment => MELLARIXTextResource.StoreTypeHealthBeauty,
            _ => MELLARIXTextResource.StoreTypeStore
        };

        /// <summary>
        /// The state of the store as shown in its hours: closed or not applicable, else its kind.
        /// </summary>
        public static string GetTextResource(this StoreType storeType) => storeType switch
        {
            StoreType.Closed => MELLARIXTextResource.StoreTypeTemporarilyClosed,
            StoreType.TemporarilyClosed => MELLARIXTextResource.StoreTypeTemporarilyClosed,
            StoreType.NotApplicable => MELLARIXTextResource.StoreTypeNotApplicable,
            _ => storeType.GetStoreIndicator()
        };
    }
}
