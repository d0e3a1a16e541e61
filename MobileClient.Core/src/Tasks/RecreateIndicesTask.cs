/*
 * Fetches the current sync objects from the server. For each one, it drops and recreates the
 * indexes listed in its definitions, all on one local connection. Before each table, it waits for
 * the main thread to show the progress and the table name. Web errors are retried by SyncTask,
 * which reruns the whole method.
 */
using System;
using System.Threading.Tasks;
using MobileClient.Core.Connections;
using MobileClient.Core.Services;
using MobileClient.Core.Model;

namespace MobileClient.Core.Tasks
{
	public class RecreateIndicesTask : SyncTask
	{
		ApplicationManager appManager;

		public RecreateIndicesTask(ApplicationManager appManager)
		{
			this.appManager = appManager;
		}

		public override string Title
		{
			get
			{
				return "Recreating indices";
			}
		}

		public override bool HasProgress
		{
			get
			{
				return true;
			}
		}

		public override bool HasStatusText
		{
			get
			{
				return true;
			}
		}

		protected override async Task InternalExecuteSyncAsync()
		{
			var app = this.appManager.Application;
			var syncService = appManager.ServiceFactory.GetCreator(ServiceType.RemObjects).CreateSyncService(new Uri(app.ServerUrl), new LoginManager(appManager, false));
			SyncObject[] syncObjects = await syncService.GetSyncObjectsAsync();

			using (var connection = this.appManager.ConnectionFactory.CreateLocalConnection())
			{
				var counter = 0;
				foreach (var syncObject in syncObjects)
				{
					// Wait blocks until the delegate has run on the main thread. For example, with
					// 4 objects the third pass shows 2/4 = 0.5, and the last pass shows 0.75.
					ApplicationManager.OSManager.RunOnMainThread(delegate
					{
						if (syncObjects.Length == 0)
						{
							UpdateProgress(0);
						}
						else
						{
							UpdateProgress((double)counter / (double)syncObjects.Length);
						}
						UpdateStatusText(syncObject.TableName);
					}).Wait();
					this.CreateIndices(connection, syncObject, true);
					counter++;
				}
			}
		}
	}
}
