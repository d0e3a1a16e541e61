/*
 * Device actions: calls, web links, SMS, mail, maps and directions, and calendar events.
 */
using MobileClient.Core.Controllers;

namespace MobileClient.Core
{
    public interface ISystemManager
    {
        void Call(string display, string number);
        void WWW(string www);
        void SMS(string recipient, string message);

        /// <summary>
        /// The attachments default to null, so callers may leave them out.
        /// </summary>
        void Mail(string subject, string body, string[] to, string[] cc, string[] bcc, AttachmentData[] data = null);

        void Map(System.String address);
        void Map(MapCoordinate coordinate, System.String address);
        void Directions(MapCoordinate coordinate, System.String address);
        
        /// <summary>
        /// CreateCalendarEvent reports a Boolean result, while VerifyCalendarEvent returns nothing.
        /// </summary>
        bool CreateCalendarEvent(CalendarSync calendarSync);

        void VerifyCalendarEvent(CalendarSync calendarSync);
    }
}
