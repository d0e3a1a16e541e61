/*
 * A per-application variant of the error service. It takes title, text and detail from the
 * ErrorService in ServiceLocator, and writes each entry to the bound manager's logger and to the
 * console before it notifies or shows a dialog. Like the base service, it swallows its own
 * failures.
 */
using System;
using System.Text;
using System.Threading.Tasks;


namespace MobileClient.Core.Services.Mvvm
{
	public class ErrorServiceAppSession : IErrorServiceSession
	{
		/// <summary>
		/// Set once in the constructor and never null. Its Logger receives every entry this session
		/// writes.
		/// </summary>
		ApplicationManager appManager;

		public ErrorServiceAppSession(ApplicationManager appManager)
		{
			if (appManager == null)
			{
				throw new ArgumentNullException("appManager");
			}

			this.appManager = appManager;
		}

		public void HandleException(Exception exception, bool showNotification = false)
		{
			try
			{
				string title = ServiceLocator.ErrorService.GetTitle(exception);
				string detail = ServiceLocator.ErrorService.GetDetail(exception);

				var sb = new StringBuilder();
				sb.AppendFormat("Exception: {0}", exception != null ? exception.GetType().FullName : "(null)");
				sb.AppendLine();
				sb.Append(detail);
				sb.AppendLine();
				sb.AppendLine();
				sb.AppendLine();
				// The logger is written before the console. If the logger throws, the catch
				// swallows it and the console write and notification are skipped.
				appManager.Logger.WriteMessage(sb.ToString());
				ApplicationManager.OSManager.ConsoleWriteLine(sb.ToString());

				if (showNotification)
				{
					// The callback opens the dialog through this session, so the same exception is
					// logged again, this time with the "Show Exception" prefix.
					ServiceLocator.ErrorNotificationService.ShowNotification(title, detail, () => ShowException(exception));
				}
			}
			catch (Exception)
			{
				// Nothing can be done about this
			}
		}

		public async void ShowException(Exception exception)
		{
			try
			{
				string title = ServiceLocator.ErrorService.GetTitle(exception);
				string text = ServiceLocator.ErrorService.GetText(exception);
				string detail = ServiceLocator.ErrorService.GetDetail(exception);

				var sb = new StringBuilder();
				// The "Show Exception" prefix tells dialog-time entries apart from HandleException
				// entries in the log.
				sb.AppendFormat("Show Exception: {0}", exception != null ? exception.GetType().FullName : "(null)");
				sb.AppendLine();
				sb.Append(detail);
				sb.AppendLine();
				sb.AppendLine();
				sb.AppendLine();
				appManager.Logger.WriteMessage(sb.ToString());
				ApplicationManager.OSManager.ConsoleWriteLine(sb.ToString());

				await ServiceLocator.MessageBoxService.ShowErrorAsync(title, text, detail);
			}
			catch (Exception)
			{
				// Nothing can be done about this
			}
		}

		public async Task ShowExceptionAsync(Exception exception)
		{
			try
			{
				string title = ServiceLocator.ErrorService.GetTitle(exception);
				string text = ServiceLocator.ErrorService.GetText(exception);
				string detail = ServiceLocator.ErrorService.GetDetail(exception);

				var sb = new StringBuilder();
				sb.AppendFormat("Show Exception: {0}", exception != null ? exception.GetType().FullName : "(null)");
				sb.AppendLine();
				sb.Append(detail);
				sb.AppendLine();
				sb.AppendLine();
				sb.AppendLine();
				appManager.Logger.WriteMessage(sb.ToString());
				ApplicationManager.OSManager.ConsoleWriteLine(sb.ToString());

				await ServiceLocator.MessageBoxService.ShowErrorAsync(title, text, detail);
			}
			catch (Exception)
			{
				// Nothing can be done about this
			}
		}
	}
}
