/*
 * Screen controller that runs the update sync and shows its log. SyncCommand calls StartSync,
 * which checks connectivity and skips when an UpdateSyncTask is already queued. Otherwise it
 * enqueues a new task and wires its completion, failure and log-change handlers. The
 * SyncLogTracker property prefers the live task's log, then a tracker cached from disk, then the
 * last serialized log file. After a sync ends the current log is written out, and ReportError can
 * mail that file and send a bug report.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.Serialization.Json;
using MobileClient.Core.Model;
using MobileClient.Core.Fields;
using MobileClient.Core.UICommands;
using MobileClient.Core.Controllers;
using MobileClient.Core.Tasks;
using MobileClient.Core.Commands;
using MobileClient.Core.Tasks.SyncLog;
using MobileClient.Core.Connections;
using ApplicationManager = MobileClient.Core.ApplicationManager;
using System;
using MobileClient.Core.ViewModels;
using System.Resources;
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Controllers.Abstract;

 namespace MobileClient.Core.Controllers
{
	public class SynchronizationController : ViewController
	{
		/// <summary>
		/// Reads and writes the saved log of the last sync, which serves both as a fallback source
		/// and for error reports.
		/// </summary>
		SyncLogTrackerSerialization syncLogTrackerSerialization;
		private string sendAdditionalMailAddress;
	
		[Obsolete]
		private ITaskResult taskResult;

		private MobileTask task;

		internal SynchronizationController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
			: base(view, appManager, parentController, parentField)
		{
			syncLogTrackerSerialization = new SyncLogTrackerSerialization ();
			// Picks up a sync already in progress when the screen opens, so its log and result
			// show at once.
			Task = AppManager.TaskManager.FindTask(typeof(UpdateSyncTask));
			this.TaskResult = Task != null ? Task.TaskResult : null;

			this.SyncCommand = new CoreUICommand(this,
				delegate
				{
					StartSync();
				});

			// When this definition is absent, ReportError skips the mail and only sends the bug
			// report.
			this.sendAdditionalMailAddress = this.Definitions["SendSyncLogMailOnError"];
		}

		SyncLogTracker deserializedTracker;
		private void SyncLogTracker_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Tracker changes may arrive off the main thread, so the notification is raised on the
			// main thread for bound views.
			ApplicationManager.OSManager.RunOnMainThread (() => {
				this.OnPropertyChanged ("SyncLogTracker");
			});

		}

		[Obsolete]
		public ITaskResult TaskResult
		{
			get { return this.taskResult; }
			set
			{
				if (this.taskResult == value)
				{
					return;
				}

				this.taskResult = value;
				this.OnPropertyChanged("TaskResult");
			}
		}

		public MobileTask Task
		{
			get { return this.task; }
			set
			{
				if (this.task == value)
				{
					return;
				}
				this.task = value;
				this.OnPropertyChanged ("Task");
			}
		}

		public SyncLogTracker SyncLogTracker
		{
			get{
				// The live log wins while a sync runs or when the last task still holds one; the
				// cached and on-disk logs are used only otherwise.
				if (HasTaskRunning () || ((DetailedSyncTaskResult)Task?.TaskResult)?.SyncLogTracker != null) {
					return ((DetailedSyncTaskResult)Task?.TaskResult)?.SyncLogTracker;
				}
				if (deserializedTracker != null) {
					return deserializedTracker;
				}
				if (syncLogTrackerSerialization.logFileExists ()) {
					deserializedTracker = syncLogTrackerSerialization.DeserializeLastSync ();
					return deserializedTracker;
				}
				return null;
			}
		}

		public CoreUICommand SyncCommand
		{
			get;
			private set;
		}

		[Obsolete("Use SyncCommand")]
		public void OnStartSync()
		{
            try
            {
				StartSync();
            }
			catch (Exception e)
            {
                this.AppManager.ErrorService.ShowException(e);
            }
        }

		void StartSync()
		{
			if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected) {
				ServiceLocator.MessageBoxService.ShowMessageAsync (Core.Resources.CoreResources.warning, Core.Resources.CoreResources.ConnectionError);
				return;
			}
			// Only one UpdateSyncTask may be queued, so a second tap while it runs does nothing.
			if (HasTaskRunning ()) {
				return;
			}
			UpdateSyncTask syncTask = new UpdateSyncTask (this.AppManager);
			Task = syncTask;
			this.TaskResult = syncTask.TaskResult;
			Task.TaskCompleted += Task_TaskCompleted;
			if (CompatibilitySettings.AdvancedSyncView) {
				Task.TaskStarted += Task_TaskStarted;
				Task.TaskFailed += Task_TaskFailed;
				((DetailedSyncTaskResult)TaskResult).SyncLogTracker.PropertyChanged += SyncLogTracker_PropertyChanged;
				// Clearing the cache makes the getter read the new task's log instead of the
				// previously saved one.
				deserializedTracker = null;
			}
			this.AppManager.TaskManager.EnqueueTask(syncTask);
		}

			bool HasTaskRunning()
		{
			return this.AppManager.TaskManager.FindTask(typeof(UpdateSyncTask)) != null;
		}

		void Task_TaskStarted(object sender, EventArgs e)
		{

		}

		private async void Task_TaskCompleted(object sender, EventArgs e)
		{
			ResetConfigAfterSyncCommand command = new ResetConfigAfterSyncCommand();
			// When the reset flag is set, this application's sync objects and privileges are
			// deleted. A configuration reset then runs behind a blocking screen on the main thread
			// before the log is saved.
			if (command.GetResetConfigValue (AppManager.ConnectionFactory.CreateLocalConnection())) {
				using(IConnection connection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
				{
					new DeleteSyncObjectsSystemCommand().DeleteSyncObjects (connection, AppManager.Application.ID);
					new DeletePrivilegesCommand().DeletePrivileges (connection, AppManager.Application.ID);
					
					ResetConfigurationTask resetConfigTask = new ResetConfigurationTask (AppManager);
					var runningTask = AppManager.TaskManager.ExecuteTaskAsync (resetConfigTask);
					await ApplicationManager.OSManager.RunOnMainThread (async () => {
						try {
							await ActionHandler.ShowBlockingTaskAsync (runningTask, resetConfigTask.TaskResult);
							await runningTask;
						} catch (System.Exception ex) {
							AppManager.Logger.WriteMessage (ex.ToString());
							await ActionHandler.HideBlockingTaskAsync ();
						}
						await ActionHandler.HideBlockingTaskAsync ();
					});
				}
			}
			// Saved after any reset so the file reflects the finished sync.
			syncLogTrackerSerialization.SerializeCurrentResult (SyncLogTracker);
		}

		void Task_TaskFailed(object sender, Exception e)
		{
			// Failed syncs are saved too, so ReportError has a log to send.
			syncLogTrackerSerialization.SerializeCurrentResult (SyncLogTracker);
		}

		public void ReportError()
		{
			if (this.sendAdditionalMailAddress != null) {
				SendMail ();
			}
			SendReport ();
		}

		public void SendMail()
		{
			// The whole log is copied into memory and attached under its file name, in a mail with
			// subject "Log".
			string logFilePath = syncLogTrackerSerialization.LogFilePath ();
			System.IO.Stream file = ApplicationManager.OSManager.OpenFile (logFilePath, FileMode.Open, FileAccess.Read);

			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			file.CopyTo(memoryStream);
			byte[] data= memoryStream.ToArray ();
			memoryStream.Dispose ();
			AttachmentData attachment = new AttachmentData (System.IO.Path.GetFileName (logFilePath), data);
			ApplicationManager.Current.SystemManager.Mail ("Log", "", new string[]{this.sendAdditionalMailAddress}, null, null, new AttachmentData[]{attachment});
		}

		private void SendReport()
		{
			ApplicationManager.Current.SendBugReport (syncLogTrackerSerialization.GetErrorMessage (SyncLogTracker));
		}
	}
}
