using System;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Application.Helpers
{
    public static class StoreTypeHelper
    {
        /// <summary>
        /// Reads the store type the server names (case ignored); a missing or unknown name is a
        /// regular store.
        /// </summary>
        public static StoreType GetStoreType(string storeType) =>
            Enum.TryParse(storeType, true, out StoreType result) ? result : StoreType.StoreRegular;
    }
}
