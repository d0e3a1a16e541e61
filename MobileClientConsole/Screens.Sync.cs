using System;
using System.Linq;
using MobileClient.Core.Controllers;
using MobileClient.Core.Tasks;
using MobileClient.Core.UICommands;

namespace MobileClientConsole
{
	public static partial class Screens
	{
		/// <summary>
		/// The sync view: the running sync's progress, then the sync log (the live one of the
		/// running or last sync, else the one saved in Documents/Sync), one line per table. When
		/// the log holds an error, "reporterror" mails and reports it (SynchronizationController.ReportError).
		/// </summary>
		private static void Synchronization(SynchronizationController controller, Screen screen)
		{
			screen.Watch = new[] { "Task", "TaskResult.Progress", "TaskResult.StatusText", "TaskResult.SyncLogTracker", "SyncLogTracker" };

			var result = controller.Task != null ? controller.Task.TaskResult : null;
			if (result != null)
			{
				screen.Lines.Add(string.Format("{0:0}% {1}", result.Progress * 100, result.StatusText));
			}

			var tracker = controller.SyncLogTracker;
			if (tracker == null)
			{
				screen.Lines.Add("(no sync log)");
				return;
			}

			screen.Lines.Add("sync log:");
			foreach (var entry in tracker.SyncEntries)
			{
				screen.Lines.Add(string.Format("  {0}: {1}; {2}; {3}; {4:yyyy-MM-dd HH:mm:ss}", entry.TableName, entry.State, entry.FromClient(), entry.FromServer(), entry.LastSyncDate));
				if (!string.IsNullOrEmpty(entry.ExceptionStackTrace))
					screen.Lines.Add("    " + entry.ExceptionStackTrace.Split('\n')[0].Trim());
			}

			if (!string.IsNullOrEmpty(tracker.ExceptionStackTrace) || tracker.SyncEntries.Any(item => item.State == SyncObjectState.Error))
			{
				screen.Commands.Add(new ScreenCommand
				{
					Word = "reporterror",
					Command = new CoreUICommand(controller, delegate { controller.ReportError(); }),
				});
			}
		}
	}
}
