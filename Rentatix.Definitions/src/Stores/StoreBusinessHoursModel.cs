/*
 * Regular hours for one day of the week, named by a string, with the same shape as the exception
 * model but Day in place of Date.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class StoreBusinessHoursModel
    {
        public string CloseTime { get; set; }
        public bool ClosedAllDay { get; set; }
        public string Day { get; set; }
        public bool OpenedAllDay { get; set; }
        public string OpenTime { get; set; }
        public string StoreNumber { get; set; }

        public StoreBusinessHoursModel() { }

        /// <summary>
        /// Same argument order as StoreBusinessHoursExceptionModel: close time, closed flag, day,
        /// opened flag, open time, store number.
        /// </summary>
        public StoreBusinessHoursModel(string closeTime, bool closedAllDay, string day, bool openedAllDay, string openTime, string storeNumber)
        {
            CloseTime = closeTime;
            ClosedAllDay = closedAllDay;
            Day = day;
            OpenedAllDay = openedAllDay;
            OpenTime = openTime;
            StoreNumber = storeNumber;
        }
    }
}
