/*
 * Runs an incremental sync between one application's local database and the server. It loads the
 * app's sync objects and unregisters change triggers. It collects local changes for tables that go
 * to the server, sends them, applies the returned server changes row by row and then clears the
 * recorded changes. Next it asks which entities changed on the server since the last app sync and
 * downloads each such table in its own transaction through ProcessTableAsync, saving per-table and
 * app-wide sync dates. A finally block registers the triggers again, and SQLite integrity checks
 * are logged at the end.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Connections;
using MobileClient.Core.Database;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.Services;
using MobileClient.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace MobileClient.Core.Tasks
{
	/// <summary>
	/// Update sync (synchronize with server).
	/// </summary>
	public class UpdateSyncTask  : SyncTask
	{
		ApplicationManager appManager;

		public UpdateSyncTask(ApplicationManager appManager)
		{
			this.appManager = appManager;
		}

        public override string Title
		{
			get { return CoreResources.synchronization; }
		}

        public override bool HasProgress
		{
			get { return true; }
		}

        public override bool HasStatusText
		{
			get { return true; }
		}

        protected override void CreateTaskResult()
        {
			// Creates the detailed result type so the sync log can be published together with
			// progress and status text.
			taskResult = new DetailedSyncTaskResult(Title, HasProgress, HasStatusText);
        }

        protected override void UpdateTaskResult(double progress, string statusText)
        {
            base.UpdateTaskResult(progress, statusText);
            // The tracker is assigned and the change is announced on the main thread, so bindings
            // see log updates made by the background sync; assigning the same tracker again still
            // raises the notification.
            ApplicationManager.OSManager.RunOnMainThread(() => 
                            {
				                ((DetailedSyncTaskResult)this.TaskResult).SyncLogTracker = this.SyncLogTracker;
                                ((DetailedSyncTaskResult)this.TaskResult).UpdateSyncLog();
                            });
        }

		protected async override Task InternalExecuteSyncAsync()
		{
            // Removes entries left from an earlier run, so the log covers only this sync.
            SyncLogTracker.Clear();

			MCApplication app = appManager.Application;

            UpdateTaskResult(0, CoreResources.startsync);

			ISyncService syncService = appManager.ServiceFactory.GetCreator(ServiceType.RemObjects).CreateSyncService(
				new Uri(app.ServerUrl), new LoginManager(appManager, queryCredential: false));				                   

			SyncObject[] syncObjects;
			// Sync objects are read from the global database using the application ID, not from
			// the app's own database.
			using (IConnection globalConnection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
			{
				syncObjects = new GetSyncObjectsCommand().GetSyncObjects(globalConnection, app.ID);
			}

			using (IConnection connection = appManager.ConnectionFactory.CreateLocalConnection())
			{
				{
					IConnectionPrivileges connectionPriviledges = connection as IConnectionPrivileges;
					if (connectionPriviledges != null)
					{
						connectionPriviledges.IsPrivileged = true;
					}
				}

				// Everything from unregistering triggers onward runs inside this try, so the
				// finally block registers them again whether the sync succeeds or fails.
				try
				{
					// Unregister triggers
					//
					new TriggerManager(connection).UnregisterTriggers(syncObjects);
					
					// Get all local changes since last synchronization
					//
					List<DBChangeSet> localChanges = new TriggerManager(connection).GetChanges(
						syncObjects.Where(item => item.GoesToServer));

                    foreach (var localChange in localChanges)
                    {
                        SyncLogTracker.UpdateSyncState(localChange);
                    }
				
					// Send changes to server and get new server changes made since last synchronization
                    List<DBChangeSet> remoteChanges = null;

                    // If sending fails, each table that had local changes is marked failed with
                    // the same exception, and the exception is rethrown, which ends the sync.
                    try
                    {
				        remoteChanges = await syncService.SendChangesAsync(localChanges);
                    }
                    catch (Exception e)
                    {
                        foreach (var localChange in localChanges)
                        {
                            SyncLogTracker.SetFailed(localChange.Table.TableName, e);
                        }
                        throw e;
                    }

					foreach (DBChangeSet changeSet in remoteChanges)
					{
						// Apply change set

                        foreach (DBChange change in changeSet)
						{
							switch (change.ChangeType)
							{
								case DBChangeType.Insert:
								{
									DataTable tblForAdd;
									// LIMIT 0 reads only the column layout, which gives an empty
									// table that can receive the new row.
									using (IDataReader reader = connection.Query(string.Format("SELECT * FROM {0} LIMIT 0", changeSet.Table.TableName), null))
									{
										tblForAdd = new DataTable(changeSet.Table.TableName, reader);
									}
									new GetPKInfoCommand(changeSet.Table.TableName).FillInfo(connection, tblForAdd);

									DataRow newRow = tblForAdd.NewRow();
									// Columns missing from NewValues are set to null; for example,
									// a change carrying only Id and Name inserts null into every
									// other column.
									foreach (DataColumn col in tblForAdd.Columns)
									{
										object value;
										if (change.NewValues.TryGetValue(col.ColumnName, out value))
										{
											newRow[col.ColumnName] = value;
										}
										else
										{
											newRow[col.ColumnName] = null;
										}
									}
									tblForAdd.Rows.Add(newRow);

									connection.SaveTable(tblForAdd, false);

									break;
								}

								case DBChangeType.Update:
								case DBChangeType.Delete:
								{
									DataTable virtualTable;
									using (IDataReader reader = connection.Query(string.Format("SELECT * FROM {0} LIMIT 0", changeSet.Table.TableName), null))
									{
										virtualTable = new DataTable(changeSet.Table.TableName, reader);
									}
									new GetPKInfoCommand(changeSet.Table.TableName).FillInfo(connection, virtualTable);

									// Only the first primary-key column is used, so the row is
									// located by a single key value.
									string pkColumnName = virtualTable.Columns
										.Where(item => item.IsPrimaryKey)
										.Select(item => item.ColumnName)
										.FirstOrDefault();

									if (pkColumnName == null)
									{
										throw new Exception("The table has no primary key.");
									}

									// The row is found by the key value in OldValues, so an update
									// that changes the key still finds the existing local row.
									object oldPKValue = change.OldValues[pkColumnName];

									// Replaces the empty layout table with one holding just the
									// matching row, which is why the key info is filled in a
									// second time.
									using (IDataReader reader = connection.Query(
                                        string.Format("SELECT * FROM {0} WHERE {1} = ? LIMIT 1", changeSet.Table.TableName, pkColumnName), new Parameter { oldPKValue }))
									{
										virtualTable = new DataTable(changeSet.Table.TableName, reader);
									}
									new GetPKInfoCommand(changeSet.Table.TableName).FillInfo(connection, virtualTable);

									// When no local row matches, the update or delete is skipped
									// without an error.
									DataRow row = virtualTable.Rows.FirstOrDefault();
									if (row != null)
									{
										switch (change.ChangeType)
										{
											case DBChangeType.Update:
											{
												// Only columns present in NewValues change; all
												// other columns keep their local values.
												foreach (DataColumn col in virtualTable.Columns)
												{
													object newValue;
													if (change.NewValues.TryGetValue(col.ColumnName, out newValue))
													{
														row[col.ColumnName] = newValue;
													}
												}
												break;
											}

											case DBChangeType.Delete:
											{
												virtualTable.Rows.Remove(row);
												break;
											}
										}

										connection.SaveTable(virtualTable, false);
									}

									break;
								}
							}
						}
					}

					// Clear triggers
					//
					new TriggerManager(connection).ClearChanges(syncObjects);

					// Get changes on the server since last synchronization
					//
					UpdateTaskResult(0, CoreResources.collectingremotechanges);

					// Without a previous app sync date there is no starting point for the server
					// query, so the task throws and asks for an initial sync.
					DateTime? lastChangeDate = app.LastAppSyncDate;
                    if (lastChangeDate == null)
                    {
                        throw new Exception("This application was never synchronized, please perform initial synchronization first");
                    }

					// The returned LastSyncDate is held back until all changed tables are
					// processed, and only then is it stored for the app.
					RemoteChangesInfo remoteChangesInfo = await syncService.GetRemoteChangesAsync(lastChangeDate.Value, null);
					RemoteChangesItem[] changes = remoteChangesInfo.RemoteChanges;
					DateTime lastAppSyncDate = remoteChangesInfo.LastSyncDate;

                    // A sync object counts as changed when an item with the same entity ID,
                    // compared without regard to case, reports more than zero changes; for
                    // example, "Orders" with 3 changes matches entity "orders".
                    SyncObject[] syncObjectsChanged = syncObjects
                        .Where(item => changes.Any(changeItem => string.Equals(changeItem.EntityId, item.EntityId, StringComparison.OrdinalIgnoreCase) && changeItem.Changes > 0))
                        .ToArray();

                    int syncObjectsProcessed = 0;

                    // Tables that sent local changes but have nothing to download are marked
                    // completed here, because the loop below visits only changed tables.
                    foreach (var syncObject in syncObjects)
                    {
                        if ((!syncObjectsChanged.Contains(syncObject)) &&
                            (localChanges.Any(changeSet => changeSet.Table.TableName.Equals(syncObject.TableName))))
                        {
                            SyncLogTracker.SetCompleted(syncObject.TableName);
                        }
                    }

                    foreach (SyncObject item in syncObjectsChanged)
					{
                        if (syncObjectsChanged.Length == 0)
                        {
                            UpdateProgress(0);
                        }
                        else
                        {
                            // Progress counts the tables already finished; with 4 changed tables,
                            // the third starts at 2/4 = 0.5.
                            UpdateProgress((double) syncObjectsProcessed / (double) syncObjectsChanged.Length);
                        }

                        UpdateStatusText(string.Format(CoreResources.downloadingx, item.TableName));
						syncObjectsProcessed++;
						try
						{
							// Each table downloads inside its own transaction, so a failure rolls
							// back only that table's partial data.
							new BeginTransactionCommand().Execute(connection, null);

							DateTime lastSyncDate = await ProcessTableAsync(connection, syncService, item, SyncType.UpdateSync, item.LastSyncDate);
							new CommitTransactionCommand().Execute(connection, null);

							// The new table date is saved to the global database only after the
							// commit has succeeded.
							item.LastSyncDate = lastSyncDate;
                            SyncLogTracker.UpdateLastSyncDate(item.TableName, lastSyncDate);
							using (IConnection globalConnection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
							{
								item.Save(globalConnection, app.ID);
							}
						}
						catch (Exception e)
						{
                            SyncLogTracker.SetFailed(item.TableName, e);
							// A failing rollback is ignored, so the original exception is the one
							// that continues.
							try
							{
								new RollbackTransactionCommand().Execute(connection, null);
							}
							catch { }

							// Optional read-only tables may fail without stopping the sync and
							// stay marked failed; any other failure is rethrown and ends the sync
							// before the app date is saved.
							if (item.IsOptionalReadOnly)
							{
								continue;
							}

							throw;
						}

                        SyncLogTracker.SetCompleted(item.TableName);
					}

					// The server's sync date is stored only after all changed tables are
					// processed, so a failed required table keeps the previous date for the next
					// run.
					app.LastAppSyncDate = lastAppSyncDate;
					using (IConnection globalConnection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
					{
						app.Save(globalConnection);
					}

    		        UpdateTaskResult(1, CoreResources.finishsync);
				}
				finally
				{
					// Register triggers
					//
					new TriggerManager(connection).RegisterTriggers(syncObjects);
				}

				// After the triggers are registered again, the SQLite quick_check and
				// integrity_check results are written to the logger row by row; nothing here acts
				// on them.
				using (IDataReader reader = connection.Query("PRAGMA quick_check", null))
					while (reader.Read())
					{
						appManager.Logger.WriteMessage(string.Format("PRAGMA quick_check: {0}", reader.GetText(reader.GetFieldName(0))));
					}

				using (IDataReader reader = connection.Query("PRAGMA integrity_check", null))
					while (reader.Read())
					{
						appManager.Logger.WriteMessage(string.Format("PRAGMA integrity_check: {0}", reader.GetText(reader.GetFieldName(0))));
					}
			}
		}
	}
}
