/*
 * Abstract base for ISystemManager whose members are all abstract, leaving calls, links, messages,
 * mail, maps and calendar entries to subclasses.
 */
using MobileClient.Core;
using MobileClient.Core.Controllers;

namespace MobileClient.Core
{
	public abstract class SystemManagerBase : ISystemManager
    {
        public abstract void Call(string display, string number);
        public abstract void WWW(string www);
        public abstract void SMS(string recipient, string message);
        /// <summary>
        /// The null default for attachments applies only to calls made through this type; a call
        /// through the interface uses the interface's own default.
        /// </summary>
        public abstract void Mail(string subject, string body, string[] to, string[] cc, string[] bcc, AttachmentData[] attachments = null);
        public abstract void Map(string address);
        public abstract void Map(MapCoordinate coordinate, string address);
        public abstract void Directions(MapCoordinate coordinate, string address);
        public abstract bool CreateCalendarEvent(CalendarSync calendarSync);
        public abstract void VerifyCalendarEvent(CalendarSync calendarSync);
    }
}
