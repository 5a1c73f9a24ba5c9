using System;

namespace Rentatix.Application.Helpers
{
    public static class DateHelper
    {
        /// <summary>
        /// Local time, the clock the store hours are given in.
        /// </summary>
        public static DateTime Now => DateTime.Now;
    }
}
