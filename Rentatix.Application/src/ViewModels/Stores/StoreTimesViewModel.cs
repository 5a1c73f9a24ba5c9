/*
 * Models one weekday's regular schedule and turns it into display text. The constructors convert
 * the raw day and time strings. IsToday and IsTomorrow let a caller pick today's and tomorrow's
 * entries, and GetFullDisplayTime combines the two into a status line. Every setter also raises
 * change notifications for the text that depends on it, so bound labels refresh.
 */
using System;
using JalbeRa.ViewModels;
using Rentatix.Application.Extensions;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Stores
{
	/// <summary>
	/// One weekday's standard hours, and the builder of today's open or closed status text.
	/// </summary>
	public class StoreTimesViewModel : BaseViewModel
	{
		#region Constructors
		DayOfWeek _day;
		TimeSpan _startTime = TimeSpan.Zero;
		TimeSpan _endTime = TimeSpan.Zero;
		bool _closedAllDay;
		bool _openedAllDay;

		/// <summary>
		/// Leaves Day at its default of Sunday and both times at zero.
		/// </summary>
		public StoreTimesViewModel() 
		{
		}

		public StoreTimesViewModel(string day, string startTime, string endTime, bool closedAllDay, bool openedAllDay)
		{
			// The incoming day number is 1-based: 1 maps to Sunday and 7 to Saturday. A
			// non-numeric day throws.
			_day = (DayOfWeek)int.Parse(day) - 1;
			_startTime = startTime.ToTimeSpan();
			_endTime = endTime.ToTimeSpan();
			_closedAllDay = closedAllDay;
			_openedAllDay = openedAllDay;
		}

		public StoreTimesViewModel(StoreBusinessHoursModel source) : this(source.Day, source.OpenTime, source.CloseTime, source.ClosedAllDay, source.OpenedAllDay)
		{
		}
		#endregion

		/// <summary>
		/// Compares against DateHelper.Now rather than a stored date, so a cached instance reports
		/// a new result after midnight.
		/// </summary>
		public bool IsToday => Day == Helpers.DateHelper.Now.DayOfWeek;

		/// <summary>
		/// AddDays wraps the week, so on a Saturday an entry with Day set to Sunday counts as
		/// tomorrow.
		/// </summary>
		public bool IsTomorrow => Day == Helpers.DateHelper.Now.AddDays(1).DayOfWeek;

		#region Properties
		public DayOfWeek Day
		{
			get { return _day; }
			set
			{
				if (_day != value)
				{
					_day = value;
					RaisePropertyChanged(x => x.Day);
					RaisePropertyChanged(x => x.DisplayDay);
					RaisePropertyChanged(x => x.DisplayStyle);
					RaisePropertyChanged(x => x.IsToday);
					RaisePropertyChanged(x => x.IsTomorrow);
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
					RaisePropertyChanged(x => x.StartTime);
					RaisePropertyChanged(x => x.DisplayTime);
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
					RaisePropertyChanged(x => x.EndTime);
					RaisePropertyChanged(x => x.DisplayTime);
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
					RaisePropertyChanged(x => x.ClosedAllDay);
					RaisePropertyChanged(x => x.DisplayTime);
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
					RaisePropertyChanged(x => x.OpenedAllDay);
					RaisePropertyChanged(x => x.DisplayTime);
				}
			}
		}


		public string DisplayDay => Day.GetTextResource();

		public string DisplayTime
		{
			get
			{
				// ClosedAllDay is checked before OpenedAllDay here. GetFullDisplayTime checks them
				// in the reverse order, so if both flags are set the two methods give different
				// text.
				if (ClosedAllDay)
					return MELLARIXTextResource.FindPharmacyView_Closed;

				if (OpenedAllDay)
					return MELLARIXTextResource.FindPharmacyView_OpenedAllDay;

				return $"{StartTime.ToShortTime()} {MELLARIXTextResource.FindPharmacyDetailView_To} {EndTime.ToShortTime()}";
			}
		}

		public Style DisplayStyle
		{
			get
			{
				// Uses the same day test as IsToday to bold the current weekday in the list.
				if (Day == Helpers.DateHelper.Now.DayOfWeek)
					return StaticStyle.Body1BoldLabel;

				return StaticStyle.Body1Label;
			}
		}
		#endregion

		/// <summary>
		/// tomorrowHours may be null, in which case no next opening time is shown. Times are
		/// compared against DateHelper.Now, and opening hours are assumed not to pass midnight.
		/// </summary>
		public string GetFullDisplayTime(StoreTimesViewModel tomorrowHours = null)
		{
			// A store open all day needs no time comparison and no look at tomorrow.
			if (OpenedAllDay)
				return MELLARIXTextResource.FindPharmacyView_OpenedAllDay;

			if (ClosedAllDay)
			{
				// Tomorrow's all-day opening is shown as opening at midnight, because its
				// StartTime is not used.
				if (tomorrowHours != null && tomorrowHours.OpenedAllDay)
					return $"{MELLARIXTextResource.FindPharmacyView_Closed} -  {MELLARIXTextResource.FindPharmacyView_OpensTomorrowAt} {MELLARIXTextResource.Midnight}";

				if (tomorrowHours != null && !tomorrowHours.ClosedAllDay)
					return $"{MELLARIXTextResource.FindPharmacyView_Closed} -  {MELLARIXTextResource.FindPharmacyView_OpensTomorrowAt} {tomorrowHours.StartTime.ToShortTime()}";

				// Reached when tomorrow is null or tomorrow is also closed all day.
				return MELLARIXTextResource.FindPharmacyView_ClosedToday;
			}

			// Only the time of day is compared, so the StartTime and EndTime of this entry are
			// read as today's times.
			var now = Helpers.DateHelper.Now.TimeOfDay;

			// The end time is exclusive, so at exactly the closing time the store counts as
			// closed.
			if (now >= StartTime && now < EndTime)
				return $"{MELLARIXTextResource.FindPharmacyView_OpenedUntil} {EndTime.ToShortTime()}";

			// For example, with hours 09:00 to 17:00 and a current time of 08:30, the text says
			// the store opens today at 09:00.
			if (now < StartTime)
				return $"{MELLARIXTextResource.FindPharmacyView_Closed} - {MELLARIXTextResource.FindPharmacyView_OpensToday} {StartTime.ToShortTime()}";

			// For example, with hours 09:00 to 17:00 and a current time of exactly 17:00, the open
			// test fails and so does the before-start test, so this branch runs.
			if (now >= EndTime)
			{
				if (tomorrowHours != null)
				{
					// When tomorrow is closed all day, only the closed text is shown and no next
					// opening is given.
					if (tomorrowHours.ClosedAllDay)
						return $"{MELLARIXTextResource.FindPharmacyView_Closed}";

					if (tomorrowHours.OpenedAllDay)
						return $"{MELLARIXTextResource.FindPharmacyView_Closed} -  {MELLARIXTextResource.FindPharmacyView_OpensTomorrowAt} {MELLARIXTextResource.Midnight}";

					return $"{MELLARIXTextResource.FindPharmacyView_Closed} -  {MELLARIXTextResource.FindPharmacyView_OpensTomorrowAt} {tomorrowHours.StartTime.ToShortTime()}";
				}
				else
					return $"{MELLARIXTextResource.FindPharmacyView_Closed}";
			}

			// This is reached only when StartTime is after EndTime and the current time falls
			// between them.
			return MELLARIXTextResource.FindPharmacyDetailView_ScheduleUnavailable;
		}

		/// <summary>
		/// Lets the setters pass typed lambdas to the generic base method without naming the type
		/// each time.
		/// </summary>
		private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<StoreTimesViewModel, object>> e) => RaisePropertyChanged<StoreTimesViewModel>(e);
	}
}
