/*
 * Sends the user's feedback message with the application and the logger's files to the report
 * server. Failures go to the error service instead of propagating, so callers see a completed task
 * whether or not the send worked.
 */
using System;
using System.Threading.Tasks;
using MobileClient.Core.Services;

namespace MobileClient.Core.Tasks
{
	public class SendFeedbackTask : MobileTask
	{
		private ApplicationManager appManager;
		private string message;

		public SendFeedbackTask(ApplicationManager appManager, string message)
		{
			this.appManager = appManager;
			this.message = message;
		}

		public override string Title
		{
			get
			{
				return "Sending feedback";
			}
		}

		public override bool HasProgress
		{
			get
			{
				return false;
			}
		}

		public override bool HasStatusText
		{
			get
			{
				return false;
			}
		}

		protected override async Task InternalExecuteAsync()
		{
			try
			{
				var reportService = appManager.ServiceFactory.GetCreator(ServiceType.RemObjects).CreateReportService(Constants.ReportServerUrl);
				await reportService.SendFeedbackAsync(appManager.Application, this.message, appManager.Logger.GetFiles());
			}
			catch (Exception ex)
			{
				ServiceLocator.ErrorService.HandleException(ex, true);
			}
		}
	}
}
