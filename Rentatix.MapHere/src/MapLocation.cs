using Xamarin.Essentials;

namespace Rentatix.MapHere
{
    #region Class

    public static class MapLocation
    {
        /// <summary>
        /// Where the map looks before a search or the user's position gives it a place: Montréal.
        /// </summary>
        public static Location DefaultLocation => new Location(45.5017, -73.5673);
    }

    #endregion
}
