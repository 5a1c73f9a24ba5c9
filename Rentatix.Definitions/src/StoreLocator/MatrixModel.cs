/*
 * Origin and destination counts with flat integer lists of travel times and distances. The empty
 * constructor leaves both lists null, and nothing checks that the list lengths match the counts.
 */
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.StoreLocator
{
    public class MatrixModel
    {
        public int OriginsCount { get; set; }
        public int DestinationsCount { get; set; }
        public List<int> TravelTimes { get; set; }
        public List<int> Distances { get; set; }

        public MatrixModel() { }
        public MatrixModel(int originsCount, int destinationsCount, List<int> travelTimes, List<int> distances)
        {
            OriginsCount = originsCount;
            DestinationsCount = destinationsCount;
            TravelTimes = travelTimes;
            Distances = distances;
        }
    }
}
