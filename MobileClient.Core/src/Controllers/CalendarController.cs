/*
 * Lists rows grouped by a date column, either into fixed day ranges relative to today or, when a
 * date format is configured, by a generator driven by that format. The constructor reads the date
 * column, format and sort direction from the view definitions. GetCommand sorts the query by the
 * date column, and CreateGroupGenerator picks the grouping strategy. In the relative strategy,
 * RelativeDataGroupGenerator counts each range by wrapping the controller's query in a date
 * filter, and walks the ranges in the same direction as the sort so that group order matches row
 * order. It names a single row's group through RelativeGroups.GetGroup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.Tasks;
using MobileClient.Core.ViewModels;
using MobileClient.Data;
using MobileClient.Data.Observable;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Resources;
using MobileClient.Core.Data;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Controllers
{
    public class CalendarController : SectionListControllerBase<ListItemViewModel>
    {
        #region Private Classes

        /// <summary>
        /// Ten contiguous day ranges around today, from oldest to latest. Each range's end equals
        /// the next one's start, so together they cover every date from an open past to an open
        /// future. Offsets are days added to today's midnight: a date 5 days ahead has offset 5 and
        /// lands in [3,10), the next-week group, while one 20 days back lands in [-39,-9), last
        /// month.
        /// </summary>
        class RelativeGroups : List<RelativeGroup>
        {
            public RelativeGroups()
                : base()
            {
                Add(new RelativeGroup(CoreResources.DateGroupPrevious, null, TimeSpan.FromDays(-39)));
                Add(new RelativeGroup(CoreResources.DateGroupLastMonth, TimeSpan.FromDays(-39), TimeSpan.FromDays(-9)));
                Add(new RelativeGroup(CoreResources.DateGroupLastWeek, TimeSpan.FromDays(-9), TimeSpan.FromDays(-2)));
                Add(new RelativeGroup(CoreResources.DateGroupTwoDaysAgo, TimeSpan.FromDays(-2), TimeSpan.FromDays(-1)));
                Add(new RelativeGroup(CoreResources.DateGroupYesterday, TimeSpan.FromDays(-1), TimeSpan.FromDays(0)));
                Add(new RelativeGroup(CoreResources.today, TimeSpan.FromDays(0), TimeSpan.FromDays(1)));
                Add(new RelativeGroup(CoreResources.DateGroupTomorrow, TimeSpan.FromDays(1), TimeSpan.FromDays(2)));
                Add(new RelativeGroup(CoreResources.DateGroupDayAfterTomorrow, TimeSpan.FromDays(2), TimeSpan.FromDays(3)));
                Add(new RelativeGroup(CoreResources.DateGroupNextWeek, TimeSpan.FromDays(3), TimeSpan.FromDays(10)));
                Add(new RelativeGroup(CoreResources.DateGroupLater, TimeSpan.FromDays(10), null));
            }

            /// <summary>
            /// Starts are inclusive and ends exclusive, so a date exactly on a boundary falls into
            /// the later group. For example, midnight starting yesterday, at offset -1, lands in
            /// "yesterday". A null date fails both comparisons and falls into the first group.
            /// </summary>
            public RelativeGroup GetGroup(DateTime? date)
            {
                var today = DateTime.Now.Date;
                foreach (var group in this)
                {
                    // Skips ranges that start after the date; an open start accepts any date.
                    if (group.Start != null && date < today + group.Start.Value)
                        continue;
                    if (group.End != null && date >= today + group.End.Value)
                        continue;

                    return group;
                }

                throw new DeveloperException(String.Format("No relative group found for date {0}", date));
            }
        }

        /// <summary>
        /// One named range of day offsets from today; a null Start or End leaves that side open.
        /// </summary>
        class RelativeGroup
        {
            public string Name { get; private set; }

            public TimeSpan? Start { get; private set; }

            public TimeSpan? End { get; private set; }

            public RelativeGroup(string name, TimeSpan? start, TimeSpan? end)
            {
                Name = name;
                Start = start;
                End = end;
            }
        }

        /// <summary>
        /// Builds virtual groups for the relative ranges: LoadVirtual asks the database only for
        /// the row count of each range, and GetGroupName places a single row by reading its date.
        /// </summary>
        class RelativeDataGroupGenerator : CalendarDataGroupGenerator
        {
            private CalendarController controller;
            private string dateField;
            private bool orderDescending;
            private DateTime today;
            private RelativeGroups relativeGroups;

            public RelativeDataGroupGenerator(CalendarController controller, string dateField, bool orderDescending)
            {
                if (controller == null)
                    throw new ArgumentNullException("controller");

                if (dateField == null)
                    throw new ArgumentNullException("dateField");

                this.controller = controller;
                this.dateField = dateField;
                this.orderDescending = orderDescending;
                // Counting uses midnight of the day this generator was built, as GetGroupName
                // uses today's midnight.
                today = DateTime.Now.Date;
                relativeGroups = new RelativeGroups();
            }

            public override string GetGroupName(DataRow row)
            {
                if (row == null)
                    throw new ArgumentNullException("row");

                // Reads the row's value in the configured date column; RelativeGroups then matches
                // it against the current day's midnight.
                var date = DataConverter.GetDateTime(row, dateField);
                return relativeGroups.GetGroup(date).Name;
            }

            public override void LoadVirtual
                (ObservableDataGroupCollection groupCollection, Command command, IParameterStore parameters)
            {
                try
                {
                    // One connection serves all ten count queries and is disposed when the loop
                    // ends.
                    using (IConnection connection = controller.CreateDataConnection())
                    {
                        IEnumerable<RelativeGroup> groups = relativeGroups;

                        // The list is sorted descending by default, so the ranges are walked
                        // latest first to keep the group headers in the same order as the rows.
                        if (orderDescending)
                            groups = groups.Reverse();

                        foreach (var group in groups)
                        {
                            // Counts for a group are offsets from today. For example, "today"
                            // counts from today 00:00 up to tomorrow 00:00.
                            int groupCount = GetGroupCount(
                                group.Start == null ? (DateTime?)null : today + group.Start.Value,
                                group.End == null ? (DateTime?)null : today + group.End.Value, command, connection);
                            // Empty ranges get no header, so the collection holds only ranges that
                            // contain rows.
                            if (groupCount == 0)
                                continue;

                            groupCollection.AddGroup(group.Name, groupCount);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure is shown to the user rather than thrown, and any groups added
                    // before it stay in the collection.
                    controller.AppManager.ErrorService.ShowException(ex);
                }
            }

            /// <summary>
            /// Counts rows of the controller's query whose date lies in [minValue, maxValue), with
            /// either bound optional; the query becomes a subquery filtered on the date column, and
            /// the bounds are passed as named parameters.
            /// </summary>
            private int GetGroupCount(DateTime? minValue, DateTime? maxValue, Command command, IConnection connection)
            {
                // Starts from the controller's history parameters in fallback mode, and adds the
                // search string only while a search query is set.
                var parameters = new SimpleParameterStore
                    (ParameterMode.UseFallback, controller.GetHistoryParameters());

                if (controller.SearchQuery != null)
                    parameters.NamedParameters["searchString"] = controller.SearchQuery;

                // No relative range has both bounds open, so this branch always has a max value to
                // filter on.
                if (minValue == null)
                {
                    parameters.NamedParameters["maxvalue"] = maxValue;
                    return new CountCommand(new UserCommand(String.Format(
                            "SELECT * FROM ({0}) WHERE {1} < ?maxvalue", command.GetCommandText(connection), dateField)))
                        .GetCount(connection, parameters);
                }
                else if (maxValue == null)
                {
                    parameters.NamedParameters["minvalue"] = minValue;
                    return new CountCommand(new UserCommand(String.Format(
                            "SELECT * FROM ({0}) WHERE {1} >= ?minvalue", command.GetCommandText(connection), dateField)))
                        .GetCount(connection, parameters);
                }
                else
                {
                    parameters.NamedParameters["maxvalue"] = maxValue;
                    parameters.NamedParameters["minvalue"] = minValue;
                    return new CountCommand(new UserCommand(String.Format(
                            "SELECT * FROM ({0}) WHERE {1} >= ?minvalue AND {1} < ?maxvalue", command.GetCommandText(connection),
                            dateField))).GetCount(connection, parameters);
                }
            }
        }

        #endregion
        #region Constructors
        /// <summary>
        /// Takes the virtualization setting from CompatibilitySettings and delegates to the full
        /// constructor.
        /// </summary>
        internal CalendarController(MobileView view, ApplicationManager appManager, Controller parentController, Fields.Field parentField)
            : this(view, CompatibilitySettings.CalendarControllerDataVirtualization, appManager, parentController, parentField)
        {

        }
        private RelativeGroups relativeGroups = new RelativeGroups();
        /// <summary>
        /// Reads the grouping setup from the view definitions. A dateformatnew definition overrides
        /// dateformat, and a format starting with # is a reference: the digits after it are parsed
        /// as a definition id and replaced by that definition's text, so "#42" looks up id 42. A
        /// non-numeric remainder makes long.Parse throw. The sort is descending when ORDERDESC is
        /// absent.
        /// </summary>
        [Obsolete]
        internal CalendarController(MobileView view, bool isVirtual, ApplicationManager appManager, Controller parentController, Fields.Field parentField)
            : base(view, isVirtual, appManager, parentController, parentField)
        {
            dateField = Definitions["datefield"];
            dateFormat = Definitions["dateformat"];
            if (Definitions["dateformatnew"] != null)
                dateFormat = Definitions["dateformatnew"];

            if (dateFormat != null && dateFormat.StartsWith("#"))
            {
                var id = long.Parse(dateFormat.Substring(1));
                dateFormat = EventHandler.GetDefinition(id, null);
            }

            orderDescending = Definitions.GetBoolDefault("ORDERDESC", true);
        }

        #endregion

        #region Private Fields

        private string dateField;
        private string dateFormat;
        private bool foundToday;
        private bool orderDescending;

        #endregion

        #region Public Properties

        public int TodayGroup { get; private set; }

        public int TodayPosition { get; private set; }

        public int NumberOfGroups { get; set; } 

        /// <summary>
        /// Grouping is offered only when a date column is configured.
        /// </summary>
        public override bool HasGroups
        {
            get { return this.dateField != null; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Outside super search, the base command is wrapped in a sort on the date column in the
        /// configured direction; in super search it is returned without that sort.
        /// </summary>
        protected override Command GetCommand(string sql)
        {
            if (SearchMode != SearchMode.SuperSearch)
            {
                var command = base.GetCommand(sql);
                return new SortCommand(command)
                {
                    ColumnName = this.dateField,
                    Direction = this.orderDescending ? SortDirection.Descending : SortDirection.Ascending
                };
            }
            return base.GetCommand(sql);
        }

        /// <summary>
        /// A configured date format selects format-based grouping; without one, the fixed relative
        /// ranges are used.
        /// </summary>
        protected override IVirtualDataGroupGenerator CreateGroupGenerator()
        {
            if (dateFormat != null)
                return new DynamicCalendarGroupGenerator(dateField, dateFormat, orderDescending);
            return new RelativeDataGroupGenerator(this, dateField, orderDescending);
        }

        /// <summary>
        /// Formats today and the date with the configured format and parses both back, so only the
        /// parts the format keeps take part in the comparison. Two dates in the same formatted unit
        /// compare equal and give false. In descending order, true means the date is earlier than
        /// today, which places it after today's rows in the list.
        /// </summary>
        private bool DatePositionIsAfterTodayPosition(DateTime date)
        {
            var todayDateString = DateTime.Now.ToString(dateFormat);
            var dateString = date.ToString(dateFormat);

            DateTime todayDateParsed = DateTime.Parse(todayDateString);
            DateTime dateParsed = DateTime.Parse(dateString);

            return orderDescending ? todayDateParsed > dateParsed : todayDateParsed < dateParsed;
        }

        /// <summary>
        /// Prefers the first DateField among the controller's fields; otherwise builds one mapped
        /// to the configured date column, so date display text is still available.
        /// </summary>
        public virtual Field GetDateField()
        {
            var field = Fields.OfType<DateField>().FirstOrDefault();
            if (field != null)
                return field;

            return new DateField(new FieldMapping
            {
                FieldName = dateField
            }, this);
        }

        /// <summary>
        /// Date display requests are answered with the date field's display text at index 0; every
        /// other id goes to the base implementation.
        /// </summary>
        protected override object GetExtendedInfo(DataRow row, ExtendedInfoId extId)
        {
            if (extId.Prefix == ExtendedInfoIdPrefixes.DisplayTextDate)
                return GetDateField().GetDisplayText(row, 0);
            return base.GetExtendedInfo(row, extId);
        }

        public override bool ShouldShowJumpIndex()
        {
            return false;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Three-part cells replace the calendar item view model when enabled.
        /// </summary>
        protected override ListItemViewModel CreateItem()
        {
            if (UseThreePartCells)
                return new ThreePartListItemViewModel(this);

            return new CalendarItemViewModel(this);
        }

        protected override void InitItem(ListItemViewModel item, DataRow row)
        {
            item.SetRow(row);
        }

        #endregion

        public override JumpListStyle JumpListStyle
        {
            get { return JumpListStyle.List; }
        }
    }
}
