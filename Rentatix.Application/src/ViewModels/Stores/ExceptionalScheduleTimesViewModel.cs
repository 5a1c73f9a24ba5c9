/*
 * Models one exceptional business-hours day for a store: a date, an opening and closing time, and
 * two all-day flags, either parsed from time strings or copied from a
 * StoreBusinessHoursExceptionModel. Each setter raises change notifications for itself and for the
 * display properties computed from it, so bound labels refresh. DisplayDate, DisplayTime and
 * DisplayStyle format the day for a list. GetFullDisplayTime compares the current time of day
 * against the hours, optionally using the next day's exception, to build a status line.
 */
using JalbeRa.Resources.TranslateService;
using JalbeRa.ViewModels;
using Rentatix.Application.Extensions;
using Rentatix.Application.Helpers;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using System;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Stores
{
    public class ExceptionalScheduleTimesViewModel : BaseViewModel
    {
        #region Private properties
        /// <summary>
        /// Resolved through DependencyService on every access rather than cached; only DisplayDate
        /// reads it, as the format provider for the date text.
        /// </summary>
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();
        private DateTime _date;
        /// <summary>
        /// With start and end both left at 00:00, GetFullDisplayTime reaches the past-closing
        /// branch, because no time of day is below zero.
        /// </summary>
        private TimeSpan _startTime = TimeSpan.Zero;
        private TimeSpan _endTime = TimeSpan.Zero;
        private bool _closedAllDay;
        private bool _openedAllDay;
        #endregion

        #region Constructors
        public ExceptionalScheduleTimesViewModel() { }

        /// <summary>
        /// Times arrive as strings and become TimeSpan values through the ToTimeSpan extension;
        /// fields are written directly, so no change notifications are raised during construction.
        /// </summary>
        public ExceptionalScheduleTimesViewModel(DateTime date, string startTime, string endTime, bool closedAllDay, bool openedAllDay)
        {
            _date = date;
            _startTime = startTime.ToTimeSpan();
            _endTime = endTime.ToTimeSpan();
            _closedAllDay = closedAllDay;
            _openedAllDay = openedAllDay;
        }

        public ExceptionalScheduleTimesViewModel(StoreBusinessHoursExceptionModel source) :
            this(source.Date, source.OpenTime, source.CloseTime, source.ClosedAllDay, source.OpenedAllDay) { }
        #endregion

        #region Public properties
        /// <summary>
        /// The full date is compared, so a date exactly one week away does not count as today.
        /// DisplayStyle also compares the full date.
        /// </summary>
        public bool IsToday => Date.Date == DateHelper.Now.Date;
        /// <summary>
        /// Also compares the full date, so a date eight days ahead does not count as tomorrow.
        /// </summary>
        public bool IsTomorrow => Date.Date == DateHelper.Now.AddDays(1).Date;
        public DateTime Date
        {
            get { return _date; }
            set
            {
                if (_date != value)
                {
                    _date = value;
                    // DisplayDate, DisplayStyle, IsToday and IsTomorrow are computed from Date and
                    // have no fields of their own, so each is announced here or bound views keep
                    // showing old values.
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.Date);
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.DisplayDate);
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.DisplayStyle);
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.IsToday);
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.IsTomorrow);
                }
            }
        }

        public TimeSpan StartTime
        {
            get { return _startTime; }
            set
            {
                if (_startTime != value)
                {
                    _startTime = value;
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.StartTime);
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.DisplayTime);
                }
            }
        }

        public TimeSpan EndTime
        {
            get { return _endTime; }
            set
            {
                if (_endTime != value)
                {
                    _endTime = value;
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.EndTime);
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.DisplayTime);
                }
            }
        }

        public bool ClosedAllDay
        {
            get { return _closedAllDay; }
            set
            {
                if (_closedAllDay != value)
                {
                    _closedAllDay = value;
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.ClosedAllDay);
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.DisplayTime);
                }
            }
        }

        public bool OpenedAllDay
        {
            get { return _openedAllDay; }
            set
            {
                if (_openedAllDay != value)
                {
                    _openedAllDay = value;
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.OpenedAllDay);
                    RaisePropertyChanged<ExceptionalScheduleTimesViewModel>(x => x.DisplayTime);
                }
            }
        }

        /// <summary>
        /// Uses the bold body style when the date equals DateTime.Today from the system clock, and
        /// the regular body style for every other date.
        /// </summary>
        public Style DisplayStyle => Date.Date == DateTime.Today ? StaticStyle.Body1BoldLabel : StaticStyle.Body1Label;

        /// <summary>
        /// Example: a Thursday dated 5 March gives the day-of-week resource text, a space, then the
        /// day and month formatted in the translate service's language; "d" omits a leading zero
        /// and "MMMM" writes the full month name.
        /// </summary>
        public string DisplayDate => Date.DayOfWeek.GetTextResource() + " " + Date.ToString("d MMMM", _translateService.Language);

        public string DisplayTime
        {
            get
            {
                // ClosedAllDay is checked first, so a day flagged both ways shows as closed here;
                // otherwise the range reads as 09:00, the to-text, then 18:00 via ToShortTime.
                if (ClosedAllDay) return MELLARIXTextResource.FindPharmacyView_Closed;
                if (OpenedAllDay) return MELLARIXTextResource.FindPharmacyView_OpenedAllDay;
                return StartTime.ToShortTime() + " " + MELLARIXTextResource.FindPharmacyDetailView_To + " " + EndTime.ToShortTime();
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Unlike DisplayTime, OpenedAllDay wins here when both flags are set; tomorrowException,
        /// when given, lets a closed state name the next opening.
        /// </summary>
        public string GetFullDisplayTime(ExceptionalScheduleTimesViewModel tomorrowException = null)
        {
            if (OpenedAllDay) return MELLARIXTextResource.FindPharmacyView_OpenedAllDay;
            if (ClosedAllDay)
            {
                // Tomorrow open all day reports the Midnight text as the next opening; tomorrow
                // with hours reports its StartTime; no tomorrow, or tomorrow also closed, gives
                // the plain closed-today text.
                if (tomorrowException != null && tomorrowException.OpenedAllDay)
                    return MELLARIXTextResource.FindPharmacyView_Closed + " -  " + MELLARIXTextResource.FindPharmacyView_OpensTomorrowAt + " " + MELLARIXTextResource.Midnight;
                if (tomorrowException != null && !tomorrowException.ClosedAllDay)
                    return MELLARIXTextResource.FindPharmacyView_Closed + " -  " + MELLARIXTextResource.FindPharmacyView_OpensTomorrowAt + " " + tomorrowException.StartTime.ToShortTime();
                return MELLARIXTextResource.FindPharmacyView_ClosedToday;
            }
            // Only the time of day is compared, so this instance's Date plays no part. Example:
            // hours 09:00 to 18:00 and now 20:15 fail both tests below, so a tomorrow exception
            // starting at 08:30 yields the closed text, the opens-tomorrow text and 08:30.
            var now = DateHelper.Now.TimeOfDay;
            // Start is inclusive and end exclusive: at exactly 18:00 the store counts as closed.
            if (now >= StartTime && now < EndTime)
                return MELLARIXTextResource.FindPharmacyView_OpenedUntil + " " + EndTime.ToShortTime();
            if (now < StartTime)
                return MELLARIXTextResource.FindPharmacyView_Closed + " - " + MELLARIXTextResource.FindPharmacyView_OpensToday + " " + StartTime.ToShortTime();
            if (now >= EndTime && tomorrowException != null)
            {
                if (tomorrowException.ClosedAllDay) return MELLARIXTextResource.FindPharmacyView_Closed ?? "";
                if (tomorrowException.OpenedAllDay) return MELLARIXTextResource.FindPharmacyView_Closed + " -  " + MELLARIXTextResource.FindPharmacyView_OpensTomorrowAt + " " + MELLARIXTextResource.Midnight;
                return MELLARIXTextResource.FindPharmacyView_Closed + " -  " + MELLARIXTextResource.FindPharmacyView_OpensTomorrowAt + " " + tomorrowException.StartTime.ToShortTime();
            }
            if (now >= EndTime)
                return MELLARIXTextResource.FindPharmacyView_Closed ?? "";
            return MELLARIXTextResource.FindPharmacyDetailView_ScheduleUnavailable;
        }
        #endregion
    }
}
