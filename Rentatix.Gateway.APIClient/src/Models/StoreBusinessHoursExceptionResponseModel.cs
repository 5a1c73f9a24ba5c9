/*
 * Holds a one-off change to a store's hours on a given date and maps it into
 * StoreBusinessHoursExceptionModel. When both dates are sent, the formatted date is preferred over
 * the raw one.
 */
using System;
using Newtonsoft.Json;
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class StoreBusinessHoursExceptionResponseModel
    {
        public string CloseTime { get; set; }

        public bool ClosedAllDay { get; set; }

        /// <summary>
        /// Non-nullable, so when "Date" is absent from the JSON this keeps DateTime.MinValue.
        /// </summary>
        [JsonProperty("Date")]
        public DateTime RawDate { get; set; }

        [JsonProperty("FormattedDate")]
        public DateTime? Date { get; set; }

        [JsonProperty("Open24Hours")]
        public bool OpenedAllDay { get; set; }

        public string OpenTime { get; set; }

        [JsonProperty("Store")]
        public string StoreNumber { get; set; }

        public StoreBusinessHoursExceptionModel ToModel()
        {
            // FormattedDate wins when present; otherwise the raw Date is used, so a response with
            // neither gives DateTime.MinValue.
            return new StoreBusinessHoursExceptionModel(
                CloseTime,
                ClosedAllDay,
                Date ?? RawDate,
                OpenedAllDay,
                OpenTime,
                StoreNumber);
        }
    }
}
