/*
 * Travel-time and distance matrix between origins and destinations, passed to MatrixModel
 * unchanged.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.StoreLocator;
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models
{
    public class MatrixResponseModel
    {
        [JsonProperty("numOrigins")]
        public int OriginsCount { get; set; }

        [JsonProperty("numDestinations")]
        public int DestinationsCount { get; set; }

        [JsonProperty("travelTimes")]
        public List<int> TravelTimes { get; set; }

        [JsonProperty("distances")]
        public List<int> Distances { get; set; }

        /// <summary>
        /// Both lists are handed over by reference, not copied, so a change made through either
        /// model is seen by both.
        /// </summary>
        public MatrixModel ToModel() => new MatrixModel(
            OriginsCount,
            DestinationsCount,
            TravelTimes,
            Distances);
    }
}
