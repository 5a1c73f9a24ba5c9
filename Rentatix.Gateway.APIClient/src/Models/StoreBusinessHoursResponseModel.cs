/*
 * Holds a store's regular hours for one day, with open and close times kept as text and flags for
 * closing or opening all day, and copies them into StoreBusinessHoursModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreBusinessHoursResponseModel
    {
        public string CloseTime { get; set; }

        public bool ClosedAllDay { get; set; }

        public string Day { get; set; }

        /// <summary>
        /// Read from the JSON field Open24Hours.
        /// </summary>
        [JsonProperty("Open24Hours")]
        public bool OpenedAllDay { get; set; }

        public string OpenTime { get; set; }

        [JsonProperty("Store")]
        public string StoreNumber { get; set; }

        public StoreBusinessHoursModel ToModel()
        {
            return new StoreBusinessHoursModel(
                CloseTime,
                ClosedAllDay,
                Day,
                OpenedAllDay,
                OpenTime,
                StoreNumber);
        }
    }
}
