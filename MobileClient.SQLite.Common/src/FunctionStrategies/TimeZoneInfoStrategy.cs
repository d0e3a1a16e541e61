/*
 * Returns one fact about the device's time zone, chosen by a case-insensitive key: its id, its
 * current UTC offset in seconds, its daylight-saving state, or the day, weekday, week-of-month and
 * month of the local transitions that bound daylight saving. It is marked nondeterministic because
 * each call reads the current clock, and unknown keys yield null.
 */
using System;
using NodaTime;
using static MobileClient.Core.ApplicationManager;
using MobileClient.Data;

namespace MobileClient.SQLite.Common.FunctionStrategies
{
	public class TimeZoneInfoStrategy : FunctionStrategy
	{
		public const string NameConst = "TIMEZONEINFO";

		public override string Name
		{
			get
			{
				return NameConst;
			}
		}

		public override int NumberOfArguments
		{
			get
			{
				return 1;
			}
		}

		public override bool IsDeterministic
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns date itself when it already falls on dayOfWeek, otherwise the next such day;
		/// from a Wednesday, asking for Monday moves 7 + 1 - 3 = 5 days ahead.
		/// </summary>
		private DateTime NextWeekDay(DateTime date, DayOfWeek dayOfWeek)
		{
			int weekOffset = dayOfWeek < date.DayOfWeek ? 7 : 0;
			return date.AddDays(weekOffset + dayOfWeek - date.DayOfWeek);
		}

		private int GetIndexOfWeekDay(DateTime date)
		{
			date = date.Date;

			// If the same weekday a week later falls in another month, this is the month's last
			// such weekday and -1 is returned. Otherwise the index counts from the month's first
			// occurrence, so the 15th after a first occurrence on the 1st gives 14 / 7 + 1 = 3.
			if (NextWeekDay(date.AddDays(1), date.DayOfWeek).Month != date.Month)
				return -1;

			var startOfMonthWeekday = NextWeekDay(new DateTime(date.Year, date.Month, 1), date.DayOfWeek);

			return (date - startOfMonthWeekday).Days / 7 + 1;
		}

		public override object Invoke(object[] args)
		{
			if (args == null || args.Length != 1)
				throw new ArgumentOutOfRangeException("args");

			var param = DataConverter2.ToText(args[0]);

			var dtzDefault = DateTimeZoneProviders.Tzdb.GetSystemDefault();
			var zonedDateTime = NodaTime.SystemClock.Instance.GetCurrentInstant().InZone(dtzDefault);
			var interval = zonedDateTime.GetZoneInterval();

			LocalDateTime start, end;

			// Swapping in standard time makes start the transition into daylight saving and end
			// the transition out of it, in both branches.
			if (zonedDateTime.IsDaylightSavingTime())
			{
				start = interval.IsoLocalStart;
				end = interval.IsoLocalEnd;
			}
			else
			{
				start = interval.IsoLocalEnd;
				end = interval.IsoLocalStart;
			}

			if (string.Equals(param, "id", StringComparison.OrdinalIgnoreCase))
				return OSManager.GetTimeZoneId();
			if (string.Equals(param, "offset", StringComparison.OrdinalIgnoreCase))
				return (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalSeconds;

			if (string.Equals(param, "isdaylightsaving", StringComparison.OrdinalIgnoreCase))
				return zonedDateTime.IsDaylightSavingTime() ? 1 : 0;

			if (string.Equals(param, "start_day", StringComparison.OrdinalIgnoreCase))
				return start.Day;
			// DayOfWeek counts Sunday as 0, so adding 1 maps Sunday to 1 and Saturday to 7.
			if (string.Equals(param, "start_dayofweek", StringComparison.OrdinalIgnoreCase))
				return (int)(start.ToDateTimeUnspecified().DayOfWeek + 1);
			if (string.Equals(param, "start_week", StringComparison.OrdinalIgnoreCase))
				return GetIndexOfWeekDay(start.ToDateTimeUnspecified());
			if (string.Equals(param, "start_month", StringComparison.OrdinalIgnoreCase))
				return start.Month;

			if (string.Equals(param, "end_day", StringComparison.OrdinalIgnoreCase))
				return end.Day;
			if (string.Equals(param, "end_dayofweek", StringComparison.OrdinalIgnoreCase))
				return (int)(end.ToDateTimeUnspecified().DayOfWeek + 1);
			if (string.Equals(param, "end_week", StringComparison.OrdinalIgnoreCase))
				return GetIndexOfWeekDay(end.ToDateTimeUnspecified());
			if (string.Equals(param, "end_month", StringComparison.OrdinalIgnoreCase))
				return end.Month;

			return null;
		}
	}
}
