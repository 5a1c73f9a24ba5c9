/*
 * Records one timestamp in a static field shared by all instances; reading it before any save
 * gives DateTime.MinValue.
 */
using System;
using Xamarin.Forms;

namespace Rentatix.Application.Data
{
    public class AppSessionData
    {
        private static DateTime _lastSleepTimestamp;

        public void SaveCurrentTimestamp()
        {
            _lastSleepTimestamp = DateTime.Now;
        }

        public DateTime GetLastSleepTimestamp()
        {
            return _lastSleepTimestamp;
        }

    }
}
