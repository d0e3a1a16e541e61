using System;
using System.Linq;
using System.Threading.Tasks;
using MobileClient.Core;
using MobileClient.Core.Services.Mvvm;
using MobileClient.Core.Services.Mvvm.Platform;

namespace MobileClientConsole
{
	/// <summary>
	/// Message boxes as printed lines. A box with one button is only printed; a box with more
	/// buttons reads the answer (the button's number or text) from the next input line.
	/// </summary>
	public class ConsoleMessageBoxService : MessageBoxServiceBase
	{
		public override Task<MessageResult> ShowMessageAsync(string title, string message, string button1, string button2, string button3)
		{
			var ui = ConsoleUI.Current;
			ui.WriteLine(string.Format("[{0}] {1}", title, message));

			var buttons = new[] { button1, button2, button3 };
			if (buttons.Count(item => item != null) <= 1)
				return Task.FromResult(MessageResult.Button1);

			var result = new TaskCompletionSource<MessageResult>(TaskCreationOptions.RunContinuationsAsynchronously);
			var choices = buttons.Select((item, index) => item == null ? null : string.Format("{0} {1}", index + 1, item)).Where(item => item != null);
			ui.Ask("answer: " + string.Join(", ", choices), line =>
			{
				line = (line ?? "").Trim();
				for (int i = 0; i < buttons.Length; i++)
				{
					if (buttons[i] != null && (line == (i + 1).ToString() || string.Equals(line, buttons[i], StringComparison.OrdinalIgnoreCase)))
					{
						result.TrySetResult((MessageResult)i);
						return;
					}
				}
				result.TrySetResult(MessageResult.Cancel);
			});
			return result.Task;
		}

		/// <summary>
		/// Prints title and message; the detail (type names, stack traces) went to the log
		/// through OSManager.ConsoleWriteLine already.
		/// </summary>
		public override Task ShowErrorAsync(string title, string message, string messageDetail)
		{
			ConsoleUI.Current.WriteLine(string.Format("[{0}] {1}", title, message));
			return Task.CompletedTask;
		}
	}

	/// <summary>
	/// Error notifications as printed lines.
	/// </summary>
	public class ConsoleErrorNotificationService : IErrorNotificationService
	{
		public void ShowNotification(string title, string message, Action clicked)
		{
			ConsoleUI.Current.WriteLine(string.Format("[{0}] {1}", title, message));
		}
	}
}
