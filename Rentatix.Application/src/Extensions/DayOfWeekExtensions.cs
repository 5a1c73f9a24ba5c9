/*
 * Maps a weekday to its translated name from the text resources. The switch names six days and
 * sends every other value to Saturday, so an out-of-range cast such as (DayOfWeek)9 also reads as
 * Saturday.
 */
using System;
using Rentatix.Resources.Texts;

namespace Rentatix.Application.Extensions
{
    public static class DayOfWeekExtensions
    {
        /// <summary>
        /// The translated name of the weekday.
        /// </summary>
        public static string GetTextResource(this DayOfWeek day) => day switch
        {
            DayOfWeek.Sunday => MELLARIXTextResource.DayOfWeekSunday,
            DayOfWeek.Monday => MELLARIXTextResource.DayOfWeekMonday,
            DayOfWeek.Tuesday => MELLARIXTextResource.DayOfWeekTuesday,
            DayOfWeek.Wednesday => MELLARIXTextResource.DayOfWeekWednesday,
            DayOfWeek.Thursday => MELLARIXTextResource.DayOfWeekThursday,
            DayOfWeek.Friday => MELLARIXTextResource.DayOfWeekFriday,
            _ => MELLARIXTextResource.DayOfWeekSaturday
        };
    }
}
