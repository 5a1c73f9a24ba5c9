using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources;

namespace Rentatix.Application.Helpers
{
    /// <summary>
    /// The brand banner above a store's name in the locator: regular stores show the Gallavia
    /// banner, stores with a cosmetics department the Gallavia Plus one, the others none (their
    /// type is written instead).
    /// </summary>
    public static class LocatorHelper
    {
        public static bool GetShowGallaviaBanner(StoreType storeType) => storeType == StoreType.StoreRegular || storeType == StoreType.CosmeticDepartment;

        public static string GetGallaviaBannerSource(StoreType storeType) =>
            storeType == StoreType.CosmeticDepartment ? StaticResource.GallaviaPlusLocatorBanner
            : storeType == StoreType.StoreRegular ? StaticResource.GallaviaLocatorBanner
            : null;

        public static int GetBannerHeight(StoreType storeType) => GetShowGallaviaBanner(storeType) ? 32 : 20;
    }
}
