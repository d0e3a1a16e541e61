/*
 * Holds one calendar entry for syncing. Start, end, subject, notes and URL are fixed by the
 * constructor; OutlookID, which the constructor also sets, keeps a public setter.
 */
using System;

namespace MobileClient.Core
{
    public class CalendarSync
    {
        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
        public string Subject { get; private set; }
        public string Notes { get; private set; }
        public string Url { get; private set; }
        public string OutlookID { get; set; }
        public CalendarSync(DateTime start, DateTime end, string subject, string notes, string url, string outlookid)
        {
            this.Start = start;
            this.End = end;
            this.Subject = subject;
            this.Notes = notes;
            this.Url = url;
            this.OutlookID = outlookid;
        }
    }
}
