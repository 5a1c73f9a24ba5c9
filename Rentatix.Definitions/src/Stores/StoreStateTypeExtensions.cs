/*
 * Turns a store state into a two-letter province code. Opened, its alias Open and any unnamed
 * value all give an empty string.
 */
using System;

namespace Rentatix.Definitions.Models.Stores
{
    public static class StoreStateTypeExtensions
    {
        public static string GetStoreStateCode(this StoreStateType storeState) => storeState switch
        {
            StoreStateType.Quebec => "QC",
            StoreStateType.Ontario => "ON",
            StoreStateType.NewBrunswick => "NB",
            _ => String.Empty
        };
    }
}
