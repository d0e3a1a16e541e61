/*
 * Downloads an application's data for the first time. It logs in, stores the user's privileges in
 * the global database and asks the server for its sync objects. Objects that the global store
 * already lists for the app are skipped. Each remaining table is downloaded and indexed inside its
 * own transaction, and then recorded, so a rerun after a failure (SyncTask retries on web errors)
 * resumes with the unrecorded tables. After all tables are done, it saves the app's sync date and
 * rebuilds shadow tables and triggers. It then downloads image resources, runs stored initial SQL
 * and logs SQLite integrity checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MobileClient.Core.Commands;
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Connections;
using MobileClient.Core.Database;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.Services;
using MobileClient.Data;

namespace MobileClient.Core.Tasks
{
	public class InitialSyncTask : SyncTask
	{
		protected ApplicationManager appManager;

		public InitialSyncTask(ApplicationManager appManager) : base()
		{
			this.appManager = appManager;
		}

		public override string Title
		{
			get
			{
				return CoreResources.synchronization;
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

			this.UpdateTaskResult(0, CoreResources.startsync);
			this.UpdateStatusText(string.Format(CoreResources.logintoserver, app.Name));

			ILoginService loginService = appManager.ServiceFactory.GetCreator(ServiceType.RemObjects).CreateLoginService(new Uri(app.ServerUrl));
			var username = app.Username;
			var password = app.Password;
			// For Dynamics apps with a custom server URL, the login name carries that URL after a
			// comma. For example, username "u1" and CustomServerUrl "host" log in as "u1,host".
			if (app.AppType == ApplicationType.Dynamics && app.CustomServerUrl != "")
			{
				username = string.Format("{0},{1}", username, app.CustomServerUrl);
			}
			var userInfo = await loginService.LoginAsync(username, password);
			app.UserId = userInfo.UserID;

			using (var globalConnection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
			{
				foreach (var privilege in userInfo.Privileges)
				{
					// Privileges come as "entity=rights" strings. Entries without '=' are dropped.
					// With several '=', only the first two parts are kept, so "a=b=c" saves entity
					// a with rights b.
					var privilegeSplit = privilege.Split('=');
					if (privilegeSplit.Length >= 2)
					{
						var privilegeModel = new Core.Model.Privilege
						{
							EntityId = privilegeSplit[0],
							Rights = privilegeSplit[1]
						};
						privilegeModel.Save(globalConnection, app.ID);
					}
				}
			}

			var syncService = appManager.ServiceFactory.GetCreator(ServiceType.RemObjects).CreateSyncService(new Uri(app.ServerUrl), new LoginManager(appManager, false));

			this.UpdateTaskResult(0, CoreResources.collectinginfo);
			// Server time is read before any table is downloaded, and it is stored as
			// LastAppSyncDate only after every table has succeeded.
			DateTime lastAppSyncDate = await syncService.GetServerTimeAsync();

			SyncObject[] syncObjects = await syncService.GetSyncObjectsAsync();
			List<SyncObject> syncObjectsProcessed;
			using (var connection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
			{
				// This holds the objects already recorded for the app. It grows as tables finish
				// and drives both the skip test and the progress value.
				syncObjectsProcessed = new List<SyncObject>(new GetSyncObjectsCommand().GetSyncObjects(connection, app.ID));
			}

			using (var connection = this.appManager.ConnectionFactory.CreateLocalConnection())
			{
				// Only connections that implement IConnectionPrivileges get the flag; other
				// connections are used unchanged.
				if (connection is IConnectionPrivileges)
				{
					((IConnectionPrivileges)connection).IsPrivileged = true;
				}

				foreach (var syncObject in syncObjects)
				{
					this.UpdateStatusText(string.Format(CoreResources.downloadingx, syncObject.TableName));
					if (!syncObjectsProcessed.Any(item => item.Id == syncObject.Id))
					{
						try
						{
							// The table data and its indexes commit together. Only after the
							// commit is the sync object saved to the global store and counted. A
							// failure before that point leaves the object unrecorded, so the next
							// run downloads the table again.
							new BeginTransactionCommand().Execute(connection);
							DateTime lastSyncDate = await this.ProcessTableAsync(connection, syncService, syncObject, SyncType.InitialSync, null);
							this.InitializeSyncObject(connection, syncObject);
							new CommitTransactionCommand().Execute(connection);
							syncObject.LastSyncDate = lastSyncDate;
							using (var globalConnection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
							{
								syncObject.Save(globalConnection, app.ID);
							}
							syncObjectsProcessed.Add(syncObject);
						}
						catch (Exception ex)
						{
							// A failing rollback is ignored, so the exception that is rethrown is
							// the one from the download.
							try
							{
								new RollbackTransactionCommand().Execute(connection);
							}
							catch
							{
							}

							throw ex;
						}
					}

					// Skipped objects count as processed. For example, with 4 server objects of
					// which 3 are recorded, progress is 0.75. With no server objects the loop body
					// never runs, so no division happens.
					this.UpdateProgress((double)syncObjectsProcessed.Count / (double)syncObjects.Length);
				}

				app.LastAppSyncDate = lastAppSyncDate;
				using (var globalConnection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
				{
					app.Save(globalConnection);
				}

				// Shadow tables and triggers are rebuilt for every processed object, including
				// ones recorded in earlier runs. Triggers are unregistered before being
				// registered.
				this.RecreateShadowsIfNeeded(connection, syncObjectsProcessed);
				var triggerManager = new TriggerManager(connection);
				triggerManager.UnregisterTriggers(syncObjectsProcessed);
				triggerManager.RegisterTriggers(syncObjectsProcessed);

				this.UpdateProgress(1);

				var imageResourceCommand = new GetResourcesCommand();
				var imageResources = imageResourceCommand.GetImageResources(connection);
				foreach (var resource in imageResources)
				{
					// Resources are downloaded only when they have a URL and a relative name; see
					// IsContainedResourceName for which names pass.
					if (!string.IsNullOrEmpty(resource.Url) && IsContainedResourceName(resource.Name))
					{
						this.UpdateStatusText(string.Format(CoreResources.downloadingx, resource.Name));
						using (var downloadStream = ApplicationManager.OSManager.DownloadFile(new Uri(resource.Url)))
						{
							// FileMode.Create overwrites any existing file of the same name under
							// the app's resource path.
							using (var fileStream = ApplicationManager.OSManager.OpenFile(ApplicationManager.OSManager.GetAppPath(app, ApplicationPath.Resources, resource.Name), FileMode.Create, FileAccess.ReadWrite))
							{
								downloadStream.CopyTo(fileStream);
							}
						}
					}
				}

				this.UpdateStatusText(CoreResources.finishsync);

				// Initial statements
				var command = new GetInitialStatementsCommand();
				var statements = command.GetStatements(connection);
				foreach (var statement in statements)
				{
					if (!string.IsNullOrEmpty(statement.Sql))
					{
						connection.Execute(statement.Sql);
					}
				}

				// The check results are only written to the log; a failed check does not stop the
				// task.
				using (var dataReader = connection.Query("PRAGMA quick_check"))
				{
					while (dataReader.Read())
					{
						this.appManager.Logger.WriteMessage(string.Format("PRAGMA quick_check: {0}", DataConverter.GetText(dataReader, dataReader.GetFieldName(0))));
					}
				}
				using (var dataReader = connection.Query("PRAGMA integrity_check"))
				{
					while (dataReader.Read())
					{
						this.appManager.Logger.WriteMessage(string.Format("PRAGMA integrity_check: {0}", DataConverter.GetText(dataReader, dataReader.GetFieldName(0))));
					}
				}
			}
		}

		/// <summary>
		/// Drops and then recreates the shadow tables of the given objects. Because the method is
		/// virtual, a subclass may replace this step.
		/// </summary>
		protected virtual void RecreateShadowsIfNeeded(IConnection connection, List<SyncObject> syncObjectsProcessed)
		{
			var triggerManager = new TriggerManager(connection);
			triggerManager.DropShadowTables(syncObjectsProcessed);
			triggerManager.CreateShadowTables(syncObjectsProcessed);
		}

		/// <summary>
		/// Passes false, so CreateIndices creates the defined indexes without dropping any first.
		/// </summary>
		private void InitializeSyncObject(IConnection connection, SyncObject syncObject)
		{
			this.CreateIndices(connection, syncObject, false);
		}

		/// <summary>
		/// Accepts only relative names. It rejects null or empty names, any name containing ':', a
		/// leading '/' or '\', and any ".." segment between '/' or '\' separators. For example,
		/// "img/a.png" passes, while "img/../a.png" and "C:a.png" fail.
		/// </summary>
		private static bool IsContainedResourceName(string name)
		{
			if (string.IsNullOrEmpty(name) || name.IndexOf(':') >= 0 || name[0] == '/' || name[0] == '\\')
			{
				return false;
			}
			foreach (var segment in name.Split('/', '\\'))
			{
				if (segment == "..")
				{
					return false;
				}
			}
			return true;
		}
	}
}
