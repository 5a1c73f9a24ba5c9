/*
 * Maps two- or three-letter ISO country codes to RegionInfo and compares codes by the region they
 * resolve to, so a two-letter and a three-letter code for the same region can compare equal.
 */
using System;
using System.Globalization;

namespace JalbeRa.Helpers
{
    public static class CountryCodeHelper
    {
        public static RegionInfo ConvertThreeCharCountryCode(string countryCode)
        {
            if (countryCode == null || countryCode.Length != 3)
                throw new ArgumentException("CountryCode must be three letters.");

            // Only specific cultures are scanned because RegionInfo cannot be built from a neutral
            // culture name; the first culture whose three-letter region code matches, ignoring
            // case, is returned.
            var cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
            foreach (var culture in cultures)
            {
                var region = new RegionInfo(culture.Name);
                if (region.ThreeLetterISORegionName.ToUpper() == countryCode.ToUpper())
                    return region;
            }

            throw new ArgumentException("Invalid country code.");
        }

        public static RegionInfo ConvertToRegionInfo(string countryCode)
        {
            // Null or any length other than 2 or 3 gives null instead of throwing, but a
            // right-length unknown code still throws.
            return countryCode?.Length switch
            {
                2 => new RegionInfo(countryCode),
                3 => ConvertThreeCharCountryCode(countryCode),
                _ => null,
            };
        }

        public static bool CompareCountryCode(string countryCode1, string countryCode2)
        {
            var regionInfo1 = ConvertToRegionInfo(countryCode1);
            var regionInfo2 = ConvertToRegionInfo(countryCode2);
            // A code that resolves to null on either side makes the pair unequal.
            if (regionInfo1 == null || regionInfo2 == null)
                return false;

            return regionInfo1.Equals(regionInfo2);
        }
    }
}
