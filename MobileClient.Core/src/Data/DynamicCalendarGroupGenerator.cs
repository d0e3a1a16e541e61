/*
 * Groups rows by one date column and names each group by formatting the date with the configured
 * format; loading virtual groups is not supported and throws NotSupportedException.
 */
using System;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Data;
using MobileClient.Data.Observable;

namespace MobileClient.Core.Data
{
    public class DynamicCalendarGroupGenerator : CalendarDataGroupGenerator
    {
        string dateField;
        string dateFormat;

        bool descending;

        public DynamicCalendarGroupGenerator(string dateField, string dateFormat, bool descending)
        {
            this.dateField = dateField;
            this.dateFormat = dateFormat;

            this.descending = descending;
        }

        public override string GetGroupName(DataRow row)
        {
            // The cast gives null when the value is null or not a DateTime, and such rows get the
            // empty group name; e.g. format "MMMM yyyy" puts all rows of one month in one group.
            var date = row[this.dateField] as DateTime?;

            return date != null ? ((DateTime)date).ToString(this.dateFormat) : "";
        }

        public override void LoadVirtual(ObservableDataGroupCollection groupCollection, Command command, IParameterStore parameters)
        {
            throw new NotSupportedException();
        }
    }
}
