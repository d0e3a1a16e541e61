/*
 * Drives a calendar screen over a data view: it turns a reference date and a view type (day, week,
 * month, year) into a half-open date span, queries the view's SQL for rows whose start and end
 * fields overlap that span, and wraps each row as a CalendarEvent. CurrentDate and
 * CurrentSchedulerView together decide the span, the caption text and the step used by
 * next/previous navigation, and both raise change notifications for Caption and CaptionRow1. Field
 * names and initial settings are read from the view definitions in the constructor. Moving an
 * event writes the new dates into its row and saves the table, while adding an event first stores
 * the current span in the history and then runs the base add flow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Core.ViewModels.Button;
using MobileClient.Core.ViewModels.Editors;
using MobileClient.Data;


namespace MobileClient.Core.Controllers
{
	public class SchedulerController : DataController
	{
		#region Static methods

		/// <summary>
		/// The span runs from midnight of the given day to the next midnight, with the end
		/// exclusive, as the overlap query and TextForDate treat it.
		/// </summary>
		public static SchedulerDateSpan GetDay(DateTime date)
		{
			DateTime startDate = date.Date;
			DateTime endDate = startDate.AddDays(1);

			return new SchedulerDateSpan(startDate, endDate);
		}

		public static SchedulerDateSpan GetWeek(DateTime date)
		{
			// DayOfWeek counts Sunday as 0, so offset is 0 for Monday, -2 for Wednesday and +1 for
			// Sunday; the positive Sunday case is pulled back by 7 to -6 so the span starts on the
			// Monday before it.
			int offset = 1 - (int)date.DayOfWeek; // неделя считается с понедельника
			if (offset > 0)
				offset = offset - 7;

			DateTime startDate = date.Date.AddDays(offset);

			DateTime endDate = startDate.AddDays(7);

			return new SchedulerDateSpan(startDate, endDate);
		}

		public static SchedulerDateSpan GetMonth(DateTime date)
		{
			// Steps back Day-1 days to the first of the month, e.g. the 17th goes back 16 days.
			DateTime startDate = date.Date.AddDays(-(date.Day - 1));
			DateTime endDate = startDate.AddMonths(1);

			return new SchedulerDateSpan(startDate, endDate);
		}

		public static SchedulerDateSpan GetYear(DateTime date)
		{
			// Goes back Month-1 months and then Day-1 days; the month step lands in January, which
			// has 31 days, so the day step reaches the 1st, e.g. 31 May to 31 January to 1
			// January.
			DateTime startDate = date.Date.AddMonths(-(date.Month - 1)).AddDays(-(date.Day - 1));
			DateTime endDate = startDate.AddYears(1);

			return new SchedulerDateSpan(startDate, endDate);
		}

		/// <summary>
		/// Dispatches on the view type; any value outside the four handled cases throws.
		/// </summary>
		public static SchedulerDateSpan GetDateSpan(DateTime date, SchedulerViewType viewType)
		{
			switch (viewType)
			{
				case SchedulerViewType.Day:
					return GetDay(date);
				case SchedulerViewType.Week:
					return GetWeek(date);
				case SchedulerViewType.Month:
					return GetMonth(date);
				case SchedulerViewType.Year:
					return GetYear(date);
				default:
					throw new ArgumentOutOfRangeException("viewType");
			}
		}

		#endregion

		public bool DateCaption { get; set; }

		public string StartField { get; set; }

		public string EndField { get; set; }

		public string TitleField { get; set; }

		public string DoneField { get; set; }

		public bool CanChangeView { get; private set; }
		public override string CaptionRow1
		{
			get
			{
				// The formatted span replaces the base caption only when both the compatibility
				// switch and the datecaption definition are on.
				if (CompatibilitySettings.EnableSchedulerDateCaption && DateCaption)
				{
					return this.TextForDate(CurrentDate);
				}
				return base.CaptionRow1;
			}
		}
		public CoreUICommand SwitchToDayViewCommand { get; private set; }

		public CoreUICommand SwitchToWeekViewCommand { get; private set; }

		public CoreUICommand SwitchToMonthViewCommand { get; private set; }

		public Action<SchedulerViewType> OnSchedulerViewChange { get; set; }

		/// <summary>
		/// Formats the span that contains date according to the controller's current view, not
		/// anything carried by the argument; an unhandled view type yields null.
		/// </summary>
		public string TextForDate(DateTime date)
		{
			switch (CurrentSchedulerView)
			{
				case SchedulerViewType.Day:
					{
						var daySpan = GetDay(date);
						return daySpan.StartDate.ToString("ddd, dd MMM yyyy");
					}

				case SchedulerViewType.Week:
					{
						var weekSpan = GetWeek(date);
						DateTime startDate = weekSpan.StartDate;
						// EndDate is the exclusive following Monday, so one day is removed to show
						// the Sunday that ends the week.
						DateTime endDate = weekSpan.EndDate.AddDays(-1);

						string start;
						// Within one month only the start day number is shown, giving a caption
						// like "03 - 09" followed by the end month and year; a week that crosses
						// months also shows the start month.
						if (startDate.Month == endDate.Month)
						{
							start = startDate.ToString("dd");
						}
						else
						{
							start = startDate.ToString("dd MMM");
						}

						string end = endDate.ToString("dd MMM yyyy");

						return string.Format("{0} - {1}", start, end);
					}

				case SchedulerViewType.Month:
					{
						var monthSpan = GetMonth(date);
						return monthSpan.StartDate.ToString("MMMM yyyy");
					}

				case SchedulerViewType.Year:
					{
						var yearSpan = GetYear(date);
						return yearSpan.StartDate.ToString("yyyy");
					}

				default:
					return null;
			}
		}
		private DateTime currentDate;

		public DateTime CurrentDate
		{
			get { return currentDate; }
			set
			{
				// Only the date part is stored, so spans and navigation always work from midnight;
				// the caption properties are re-raised because their text depends on this date.
				currentDate = value.Date;
				this.OnPropertyChanged(CurrentDateProperty);
				this.OnPropertyChanged("Caption");
				this.OnPropertyChanged("CaptionRow1");
			}
		}


		public const string CurrentDateProperty = "CurrentDate";

		private SchedulerViewType currentSchedulerView;

		public SchedulerViewType CurrentSchedulerView
		{
			get { return currentSchedulerView; }
			set
			{
				// An unchanged value returns early, so neither the notifications nor
				// OnSchedulerViewChange fire; the callback runs after the view notification and
				// before the caption ones.
				if (currentSchedulerView == value)
					return;

				currentSchedulerView = value;
				this.OnPropertyChanged(CurrentSchedulerViewProperty);
				OnSchedulerViewChange?.Invoke(value);

				this.OnPropertyChanged("Caption");
				this.OnPropertyChanged("CaptionRow1");
			}
		}

		public const string CurrentSchedulerViewProperty = "CurrentSchedulerView";

		public CoreUICommand<DataRow> RowSelectedCommand { get; private set; }

		public CoreUICommand<DateTime> AddEventCommand { get; private set; }

		internal SchedulerController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
			: base(view, false, appManager, parentController, parentField)
		{
			this.DateCaption = Definitions.GetBoolDefault("datecaption", false);

			// The date columns fall back from datestartfield/dateendfield to DATEFROM/DATETO when
			// the first key yields null.
			this.StartField = Definitions["datestartfield"] ?? Definitions["DATEFROM"];
			this.EndField = Definitions["dateendfield"] ?? Definitions["DATETO"];
			this.DoneField = Definitions["donefield"];
			// The title column is the first TextField among the controller's fields, or null when
			// there is none.
			this.TitleField = this.FindTitleField();
			this.CanChangeView = Definitions.GetBoolDefault("allowchangeview", true);

			// CurrentDate is set before the view type; the view comes from the schedulerview
			// definition, or the enum's default value when that key yields null.
			this.CurrentDate = DateTime.Now;
			this.CurrentSchedulerView = Definitions.GetEnum<SchedulerViewType>("schedulerview").GetValueOrDefault();

			// Selecting needs a non-null row; adding at a chosen time follows the controller's
			// CanAdd.
			this.RowSelectedCommand = new CoreUICommand<DataRow>
				(
					this,
					(c, p) => this.RowSelected(p),
					(c, p) => p != null
				);

			this.AddEventCommand = new CoreUICommand<DateTime>
				(
					this,
					(c, p) => this.AddRow(p),
					(c, p) => this.CanAdd
				);

			// Each switch command checks the action handler first, then changes the view, which
			// raises the notifications and the callback, and then refreshes the buttons.
			this.SwitchToDayViewCommand = new CoreUICommand
				(
						this,
						(c) =>
						{
							this.ValidateActionHandler();
							this.CurrentSchedulerView = SchedulerViewType.Day;
							this.UpdateButtons();
						}
				);
			this.SwitchToWeekViewCommand = new CoreUICommand
				(
						this,
						(c) =>
						{
							this.ValidateActionHandler();
							this.CurrentSchedulerView = SchedulerViewType.Week;
							this.UpdateButtons();
						}
				);
			this.SwitchToMonthViewCommand = new CoreUICommand
				(
						this,
						(c) =>
						{
							this.ValidateActionHandler();
							this.CurrentSchedulerView = SchedulerViewType.Month;
							this.UpdateButtons();
						}
				);
			this.UpdateButtons();
		}

		private string FindTitleField()
		{
			return this.Fields.OfType<TextField>().Select(item => item.FieldName).FirstOrDefault();
		}

		/// <summary>
		/// Runs one query per day from start up to, but not including, end, keyed by each day's
		/// midnight; a start of Monday 10:00 with an end of Wednesday 00:00 gives keys for Monday
		/// and Tuesday only. A day whose query fails is stored with a null list.
		/// </summary>
		public Dictionary<DateTime, List<CalendarEvent>> getDictionaryWithTimeSlice(DateTime start, DateTime end)
		{
			var eventsByDay = new Dictionary<DateTime, List<CalendarEvent>>();


			for (DateTime dt = start; DateTime.Compare(dt, end) < 0; dt = dt.AddDays(1))
			{
				var daySpan = GetDay(dt);
				var events = GetDatesWithTimeSliceSql(daySpan.StartDate, daySpan.EndDate);
				eventsByDay.Add(daySpan.StartDate, events);
			}

			return eventsByDay;

		}

		public CalendarEvent[] GetEvents(SchedulerDateSpan dateSpan)
		{
			// GetDatesWithTimeSliceSql returns null after showing its own error, which makes
			// ToArray throw here; that case, like any other exception, ends in an empty array.
			try
			{
				return this.GetDatesWithTimeSliceSql(dateSpan.StartDate, dateSpan.EndDate).ToArray();
			}
			catch (Exception ex)
			{
				this.AppManager.ErrorService.HandleException(ex, true);
				return new CalendarEvent[] { };
			}
		}

		public List<CalendarEvent> GetDatesWithTimeSliceSql(DateTime start, DateTime end)
		{
			try
			{

				DataTable eventsTable;
				// The $$TIMESLICE placeholder in the view SQL becomes an always-true condition,
				// and the result is wrapped as a subquery filtered on the configured date columns.
				String sql = View.DataSQL.Replace("$$TIMESLICE", "1==1");
				// Keeps events that overlap the half-open range: event end after range start,
				// event start before range end, and start not after end. The two ? placeholders
				// are bound in order to start and end below, so for a one-day range an event from
				// 23:00 the day before to 01:00 matches, while one ending exactly at the range
				// start does not.
				sql = String.Format("SELECT * FROM ({0}) WHERE {1} > ? AND {2} < ? AND {2} <= {1}",
				sql,
				EndField,
				StartField
		);


				using (IConnection connection = CreateConfigConnection())
				{
					var command = new UserCommand(sql);
					var parameters = new Parameter();
					parameters.Add(start);
					parameters.Add(end);
					using (IDataReader reader = command.Query(connection, parameters))
					{
						eventsTable = new DataTable(View.Table, reader);
						// Primary-key information is added to the table before the reader and
						// connection are closed.
						new GetPKInfoCommand(View.Table).FillInfo(connection, eventsTable);
					}
					eventsTable.ExtendedInfoStore = this;
				}
				var events = new List<CalendarEvent>();
				foreach (DataRow row in eventsTable.Rows)
				{
					String title = DataConverter.GetText(row, TitleField);
					DateTime? startDate = DataConverter.GetDateTime(row, StartField);
					DateTime? endDate = DataConverter.GetDateTime(row, EndField);
					bool? done = DoneField == null ? (bool?)null : DataConverter.GetBool(row, DoneField);

					// Rows missing either date are skipped; done stays null when no done field is
					// configured.
					if (startDate != null && endDate != null)
						events.Add(new CalendarEvent(title, startDate ?? DateTime.MinValue, endDate ?? DateTime.MinValue, done, row));
				}

				return events;
			}

			catch (Exception e)
			{
				// Errors are shown to the user and the method returns null rather than an empty
				// list.
				ApplicationManager.Current.ErrorService.ShowException(e);
			}
			return null;

		}
		/// <summary>
		/// Steps by one unit of the current view; AddMonths and AddYears clamp the day, so the 31st
		/// becomes the 30th when it lands in a 30-day month. An unhandled view returns the date
		/// unchanged.
		/// </summary>
		public DateTime GetNextDate(DateTime Date)
		{
			switch (CurrentSchedulerView)
			{
				case SchedulerViewType.Day:
					{
						return Date.AddDays(1);
					}
				case SchedulerViewType.Week:
					{
						return Date.AddDays(7);
					}

				case SchedulerViewType.Month:
					{
						return Date.AddMonths(1);
					}

				case SchedulerViewType.Year:
					{
						return Date.AddYears(1);
					}
			}
			return Date;
		}
		public DateTime GetPreviousDate(DateTime Date)
		{
			switch (CurrentSchedulerView)
			{
				case SchedulerViewType.Day:
					{
						return Date.AddDays(-1);
					}

				case SchedulerViewType.Week:
					{
						return Date.AddDays(-7);
					}

				case SchedulerViewType.Month:
					{
						return Date.AddMonths(-1);
					}

				case SchedulerViewType.Year:
					{
						return Date.AddYears(-1);
					}

			}
			return Date;
		}

		public void SetNextDate()
		{
			// Assigning CurrentDate raises the caption notifications, so the display follows each
			// step.
			CurrentDate = GetNextDate(CurrentDate);

		}

		public void SetPreviousDate()
		{
			CurrentDate = GetPreviousDate(CurrentDate);
		}

		public void MoveEvent(DataRow row, DateTime startDate)
		{
			if (row == null)
				throw new ArgumentNullException("row");
			// Both stored dates must be present; Value throws on a row whose start or end is null.
			DateTime oldStartDate = DataConverter.GetDateTime(row, StartField).Value;
			DateTime oldEndDate = DataConverter.GetDateTime(row, EndField).Value;


			// The whole event shifts by the same amount, keeping its length: an event from 09:00
			// to 10:30 moved to start at 14:00 ends at 15:30.
			TimeSpan timeDifference = startDate - oldStartDate;

			this.MoveEvent(row, oldStartDate + timeDifference, oldEndDate + timeDifference);
		}


		public void MoveEvent(DataRow row, DateTime startDate, DateTime endDate)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			// The row changes in memory first, then its whole parent table is saved, and after
			// that the entity manager is told that the view's entity type changed.
			DataConverter.SetDateTime(row, StartField, startDate);
			DataConverter.SetDateTime(row, EndField, endDate);

			//Обновление строки на сервере
			using (IConnection connection = CreateDataConnection())
			{
				connection.SaveTable(row.ParentTable, false);
			}
			this.AppManager.EntityManager.EntityChanged(View.EntityTypeId);
		}



		protected virtual void RowSelected(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			// The action handler is validated even when no display sub-view exists and nothing is
			// shown.
			this.ValidateActionHandler();

			var detailView = this.SubViews.GetDisplayViews().FirstOrDefault();
			if (detailView != null)
			{
				// Opens the first display sub-view, with its history built from the row by
				// GetChildHistory.
				ViewController viewController = this.AppManager.MappingFactory.CreateController(detailView, this);
				viewController.InitMvvm(GetChildHistory(row));
				this.ActionHandler.ShowController(viewController);
			}

		}

		/// <summary>
		/// Builds but does not show the detail controller, seeding it with a history made directly
		/// from the row rather than by GetChildHistory; returns null when no display sub-view
		/// exists.
		/// </summary>
		public ViewController CreateDetailController(DataRow row)
		{

			var detailView = this.SubViews.GetDisplayViews().FirstOrDefault();
			if (detailView != null)
			{

				ViewController controller = AppManager.MappingFactory.CreateController(detailView, this);

				controller.InitMvvm(new DataHistoryMvvm(row));
				return controller;

			}
			return null;
		}
		public bool IsMainChild()
		{
			// Exact comparison with "main"; a null ParentId gives false.
			return String.Equals(View.ParentId, "main");
		}

		/// <summary>
		/// Adds day, week and month switch buttons in that order; none is added for the year view.
		/// </summary>
		protected override void LoadButtons()
		{
			var schedulerViewTypeDayButton = new ButtonViewModel(SwitchToDayViewCommand, "ButtonIconSchedulerTypeDay", "ButtonIconSchedulerTypeDay");
			var schedulerViewTypeWeekButton = new ButtonViewModel(SwitchToWeekViewCommand, "ButtonIconSchedulerTypeWeek", "ButtonIconSchedulerTypeWeek");
			var schedulerViewTypeMonthButton = new ButtonViewModel(SwitchToMonthViewCommand, "ButtonIconSchedulerTypeMonth", "ButtonIconSchedulerTypeMonth");

			Buttons.Add(schedulerViewTypeDayButton);
			Buttons.Add(schedulerViewTypeWeekButton);
			Buttons.Add(schedulerViewTypeMonthButton);
		}

		/// <summary>
		/// The empty body means nothing is loaded through the base data-loading path; events come
		/// only from the query methods above.
		/// </summary>
		protected override async Task MvvmLoadData(int version)
		{
		}

		/// <summary>
		/// Before the base add flow runs, the history gets the view mode and the current span under
		/// the _scheduler_ keys, and is created if missing; in week view on a Wednesday the start
		/// is the Monday before at midnight and the end is the Monday after.
		/// </summary>
		protected override void AddRow()
		{
			if (HistoryMvvm == null)
				HistoryMvvm = new DataHistoryMvvm();

			switch (CurrentSchedulerView)
			{
				case SchedulerViewType.Day:
					HistoryMvvm.SetValue("_scheduler_mode", "day");
					HistoryMvvm.SetValue("_scheduler_start", GetDay(CurrentDate).StartDate);
					HistoryMvvm.SetValue("_scheduler_end", GetDay(CurrentDate).EndDate);
					break;

				case SchedulerViewType.Week:
					HistoryMvvm.SetValue("_scheduler_mode", "week");
					HistoryMvvm.SetValue("_scheduler_start", GetWeek(CurrentDate).StartDate);
					HistoryMvvm.SetValue("_scheduler_end", GetWeek(CurrentDate).EndDate);
					break;

				case SchedulerViewType.Month:
					HistoryMvvm.SetValue("_scheduler_mode", "month");
					HistoryMvvm.SetValue("_scheduler_start", GetMonth(CurrentDate).StartDate);
					HistoryMvvm.SetValue("_scheduler_end", GetMonth(CurrentDate).EndDate);
					break;

				case SchedulerViewType.Year:
					HistoryMvvm.SetValue("_scheduler_mode", "year");
					HistoryMvvm.SetValue("_scheduler_start", GetYear(CurrentDate).StartDate);
					HistoryMvvm.SetValue("_scheduler_end", GetYear(CurrentDate).EndDate);
					break;
			}

			base.AddRow();
		}

		/// <summary>
		/// Reached through AddEventCommand for a chosen time: the mode is "time", the start is that
		/// exact time and the end is the next midnight, so 15:00 gives an end of 00:00 the
		/// following day.
		/// </summary>
		protected virtual void AddRow(DateTime date)
		{
			if (HistoryMvvm == null)
				HistoryMvvm = new DataHistoryMvvm();

			HistoryMvvm.SetValue("_scheduler_mode", "time");
			HistoryMvvm.SetValue("_scheduler_start", date);
			HistoryMvvm.SetValue("_scheduler_end", GetDay(date).EndDate);
			base.AddRow();
		}
	}
}
