// Device stand-in: a phone would dial, send an SMS or a mail, open a browser, a map or the
// calendar here. A console can do none of these, so each call prints what the device would do.
using System;
using System.Linq;
using MobileClient.Core;
using MobileClient.Core.Controllers;

namespace MobileClientConsole
{
	/// <summary>
	/// Prints each device action on the console instead of handing it to the phone's apps.
	/// </summary>
	public class ConsoleSystemManager : SystemManagerBase
	{
		private readonly ConsoleUI ui;

		public ConsoleSystemManager(ConsoleUI ui)
		{
			if (ui == null) throw new ArgumentNullException("ui");

			this.ui = ui;
		}

		public override void Call(string display, string number)
		{
			ui.WriteLine(string.Format("[device] call {0} ({1})", number, display));
		}

		public override void WWW(string www)
		{
			ui.WriteLine(string.Format("[device] open {0}", www));
		}

		public override void SMS(string recipient, string message)
		{
			ui.WriteLine(string.Format("[device] SMS to {0}: {1}", recipient, message));
		}

		public override void Mail(string subject, string body, string[] to, string[] cc, string[] bcc, AttachmentData[] attachments = null)
		{
			ui.WriteLine(string.Format("[device] mail to {0}; cc {1}; bcc {2}; subject {3}; attachments {4}",
				Join(to), Join(cc), Join(bcc), subject, attachments == null ? "-" : string.Join(", ", attachments.Select(item => item.Name))));
			ui.WriteLine(body ?? "");
		}

		public override void Map(string address)
		{
			ui.WriteLine(string.Format("[device] map of {0}", address));
		}

		public override void Map(MapCoordinate coordinate, string address)
		{
			ui.WriteLine(string.Format("[device] map at {0}, {1} ({2})", coordinate.Latitude, coordinate.Longitude, address));
		}

		public override void Directions(MapCoordinate coordinate, string address)
		{
			ui.WriteLine(string.Format("[device] directions to {0}, {1} ({2})", coordinate.Latitude, coordinate.Longitude, address));
		}

		/// <summary>
		/// There is no device calendar here: the event is printed and reported as not created.
		/// </summary>
		public override bool CreateCalendarEvent(CalendarSync calendarSync)
		{
			ui.WriteLine(string.Format("[device] no calendar: event {0} from {1} to {2} not created", calendarSync.Subject, calendarSync.Start, calendarSync.End));
			return false;
		}

		public override void VerifyCalendarEvent(CalendarSync calendarSync)
		{
			ui.WriteLine(string.Format("[device] no calendar: event {0} not checked", calendarSync.Subject));
		}

		private static string Join(string[] values)
		{
			return values == null || values.Length == 0 ? "-" : string.Join(", ", values);
		}
	}
}
