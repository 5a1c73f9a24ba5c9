/*
 * Holds a pin's latitude and longitude, which only the constructor sets. A Pin whose Position was
 * never set holds default, that is 0 and 0.
 */
namespace Rentatix.MapHere
{
    #region Struct

    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    #endregion
}
