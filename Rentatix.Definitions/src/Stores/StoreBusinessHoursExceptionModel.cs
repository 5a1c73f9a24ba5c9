/*
 * One dated exception to a store's hours, with open and close times as strings and flags for
 * closed or open all day.
 */
using System;

namespace Rentatix.Definitions.Models.Stores
{
    public class StoreBusinessHoursExceptionModel
    {
        public string CloseTime { get; set; }
        public bool ClosedAllDay { get; set; }
        public DateTime Date { get; set; }
        public bool OpenedAllDay { get; set; }
        public string OpenTime { get; set; }
        public string StoreNumber { get; set; }

        public StoreBusinessHoursExceptionModel() { }

        /// <summary>
        /// The close time comes before the open time in the arguments, matching property order, and
        /// the date sits between the two all-day flags.
        /// </summary>
        public StoreBusinessHoursExceptionModel(string closeTime, bool closedAllDay, DateTime date, bool openedAllDay, string openTime, string storeNumber)
        {
            CloseTime = closeTime;
            ClosedAllDay = closedAllDay;
            Date = date;
            OpenedAllDay = openedAllDay;
            OpenTime = openTime;
            StoreNumber = storeNumber;
        }
    }
}
