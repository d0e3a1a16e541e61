/*
 * Sends debug messages to one shared IDeviceDebugger that a platform registers through
 * SetDebugger. Every method carries Conditional("DEBUG"), so the compiler drops calls to them from
 * any calling code built without the DEBUG symbol, arguments included.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace MobileClient.Core
{
	public static class DeviceDebug
	{
		/// <summary>
		/// Shared by all callers; it stays null until SetDebugger runs, and ShowMessage(title,
		/// message) does nothing while it is null.
		/// </summary>
		static IDeviceDebugger debugger;

		/// <summary>
		/// Because this call is also conditional, a build of the caller without DEBUG never
		/// registers a debugger.
		/// </summary>
		[Conditional("DEBUG")]
		public static void SetDebugger(IDeviceDebugger debugger)
		{
			DeviceDebug.debugger = debugger;
		}

		[Conditional("DEBUG")]
		public static void ShowMessage(string title, string message)
		{
			if (debugger == null)
				return;

			debugger.ShowMessage(title, message);
		}

		[Conditional("DEBUG")]
		public static void ShowMessage(string title, params object[] lines)
		{
			if (lines == null)
				return;

			StringBuilder sb = new StringBuilder();

			foreach (var line in lines)
				if (line != null)
					sb.AppendLine(line.ToString());
				else
					sb.AppendLine("(null)");
		}

		[Conditional("DEBUG")]
		public static void ShowException(Exception ex)
		{
            if (ex != null)
            {
                string.Format("Exception: {0}", ex.GetType().FullName);
            }
		}

		[Conditional("DEBUG")]
		public static void ShowException(string title, Exception ex)
		{
			StringBuilder sb = new StringBuilder();

			while (ex != null)
			{
				sb.AppendLine(ex.ToString());
				sb.AppendLine(ex.StackTrace);
				sb.AppendLine();

				ex = ex.InnerException;
			}
		}
	}
}
