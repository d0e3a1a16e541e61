/*
 * Holds one calendar entry as given to the constructor: title, start and end, a nullable done flag
 * and the associated DataRow. StartTime formats Start using the current culture's short time
 * pattern, so its text follows the device locale.
 */
using System;
using System.Globalization;
using MobileClient.Data;

namespace MobileClient.Core
{
    public class CalendarEvent
    {
        public string Title { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public bool? Done { get; set; }

        public string StartTime
        {
            get { return this.Start.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern); }
        }

        public DataRow row
        {
            get;
            set;
        }

        public CalendarEvent(string title, DateTime start, DateTime end, bool? done, DataRow row)
        {
            this.Title = title;
            this.Start = start;
            this.End = end;
            this.Done = done;
            this.row = row;
        }
    }
}
