/*
 * Turns exceptions into title, text and detail strings and reports them. GetExceptionTextInternal
 * filters the exception tree down to the types one audience may see and formats them, and GetText
 * and GetDetail are thin wrappers over it for the user and developer views. HandleException,
 * ShowException and ShowExceptionAsync each write the same console entry, then may notify or open
 * a dialog, and swallow any failure of their own. CreateAppSession returns a session that also
 * logs through the application manager.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;

using MobileClient.Core.Exceptions;
using MobileClient.Core.Resources;
using System.Threading.Tasks;


namespace MobileClient.Core.Services.Mvvm
{
	public class ErrorService : IErrorService, IErrorServiceSession
	{
		/// <summary>
		/// Returns null for a null exception, or when nothing in the tree matches the audience's
		/// visible type, so callers can pick their own fallback.
		/// </summary>
		string GetExceptionTextInternal(Exception exception, UserTypes userType)
		{
			if (exception == null)
			{
				return null;
			}

			Type visibleExceptionType;

			// Users see only UserException subtypes, configurators only ConfigurationException
			// subtypes, and developers any exception. Unknown values fall back to the user view.
			switch (userType)
			{
				case UserTypes.User:
					visibleExceptionType = typeof(UserException);
					break;

				case UserTypes.Configurator:
					visibleExceptionType = typeof(ConfigurationException);
					break;

				case UserTypes.Developer:
					visibleExceptionType = typeof(Exception);
					break;

				default:
					visibleExceptionType = typeof(UserException);
					break;
			}

			// IsAssignableFrom lets derived types match, so for a developer every exception
			// matches. Where is deferred, so Any, First and Join below each re-run the filter.
			var visibleExceptions = exception.EnumerateAllExceptions().Where(item => visibleExceptionType.GetTypeInfo().IsAssignableFrom(item.GetType().GetTypeInfo()));

			if (!visibleExceptions.Any())
			{
				return null;
			}

			// Users get only the first match's message. Configurators get every message, separated
			// by one blank line.
			switch (userType)
			{
				case UserTypes.User:
					return visibleExceptions.First().Message;

				// Each match becomes "TypeName: message" followed by its stack trace, with two
				// blank lines between entries.
				case UserTypes.Developer:
					return string.Join(
						Environment.NewLine + Environment.NewLine + Environment.NewLine,
						visibleExceptions.Select(item =>
						{
							var builder = new StringBuilder();
							builder.Append(string.Format("{0}: {1}", item.GetType().Name, item.Message));
							builder.AppendLine();
							builder.Append(item.StackTrace);
							return builder.ToString();
						}));

				case UserTypes.Configurator:
				default:
					return string.Join(
						Environment.NewLine + Environment.NewLine,
						visibleExceptions.Select(item => item.Message));
			}
		}

		/// <summary>
		/// Only FeatureNotSupportedException gets the informational title. Everything else,
		/// including null, gets the error title.
		/// </summary>
		public string GetTitle(Exception exception)
		{
			if (exception is FeatureNotSupportedException)
			{
				return CoreResources.Info;
			}
			else
			{
				return CoreResources.Error;
			}
		}

		public string GetText(Exception exception)
		{
			// The WebException check below runs on the exception that RemoveAggregateException
			// returns, not on the one passed in.
			exception = exception.RemoveAggregateException();

			if (exception is WebException)
			{
				return CoreResources.ConnectionError;
			}

			// When no UserException is found, the generic resource text is returned instead of
			// null.
			return GetExceptionTextInternal(exception, UserTypes.User) ?? CoreResources.exceptionoccured;
		}

		public string GetDetail(Exception exception)
		{
			return GetExceptionTextInternal(exception, UserTypes.Developer);
		}

		public IErrorServiceSession CreateAppSession(ApplicationManager appManager)
		{
			if (appManager == null)
			{
				throw new ArgumentNullException("appManager");
			}

			return new ErrorServiceAppSession(appManager);
		}

		public void HandleException(Exception exception, bool showNotification = false)
		{
			try
			{
				string title = ((IErrorService)this).GetTitle(exception);
				string detail = ((IErrorService)this).GetDetail(exception);

				var sb = new StringBuilder();
				sb.AppendFormat("Exception: {0}", exception != null ? exception.GetType().FullName : "(null)");
				sb.AppendLine();
				sb.Append(detail);
				sb.AppendLine();
				sb.AppendLine();
				sb.AppendLine();
				ApplicationManager.OSManager.ConsoleWriteLine(sb.ToString());

				if (showNotification)
				{
					// Tapping the notification opens the full dialog through ShowException with
					// the same exception.
					ServiceLocator.ErrorNotificationService.ShowNotification(title, detail, () => ShowException(exception));
				}
			}
			catch (Exception)
			{
				// Nothing can be done about this
			}
		}

		/// <summary>
		/// Declared async void, so callers cannot await it or see its completion.
		/// ShowExceptionAsync does the same work and returns a Task.
		/// </summary>
		public async void ShowException(Exception exception)
		{
			try
			{
				string title = ((IErrorService)this).GetTitle(exception);
				string text = ((IErrorService)this).GetText(exception);
				string detail = ((IErrorService)this).GetDetail(exception);

				var sb = new StringBuilder();
				sb.AppendFormat("Exception: {0}", exception != null ? exception.GetType().FullName : "(null)");
				sb.AppendLine();
				sb.Append(detail);
				sb.AppendLine();
				sb.AppendLine();
				sb.AppendLine();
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
				string title = ((IErrorService)this).GetTitle(exception);
				string text = ((IErrorService)this).GetText(exception);
				string detail = ((IErrorService)this).GetDetail(exception);

				var sb = new StringBuilder();
				sb.AppendFormat("Exception: {0}", exception != null ? exception.GetType().FullName : "(null)");
				sb.AppendLine();
				sb.Append(detail);
				sb.AppendLine();
				sb.AppendLine();
				sb.AppendLine();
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
