/*
 * Base for sync jobs. The sealed InternalExecuteAsync reruns the subclass's
 * InternalExecuteSyncAsync after a 10-second wait whenever the exception is a WebException, up to
 * 5 retries, and keeps the sleep timer disabled during each attempt. ProcessTableAsync downloads
 * one table page by page into the local database and then applies the server's deletions.
 * CreateIndices builds the indexes listed in a sync object's definitions.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using System.Linq;
using MobileClient.Core.Connections;
using MobileClient.Core.Commands;
using MobileClient.Core.Resources;
using MobileClient.Core.Services;
using MobileClient.Core.Model;
using MobileClient.Data;
using MobileClient.Core.Exceptions;

namespace MobileClient.Core.Tasks
{
	public abstract class SyncTask : MobileTask, IDetailedSyncTaskResult
	{
		const int maxRetries = 5;
		const int retryDelaySeconds = 10;
		const int defaultPageSize = 500;

		/// <summary>
		/// Returns null unless the task result is a DetailedSyncTaskResult; the tracker updates
		/// below are skipped in that case.
		/// </summary>
		public SyncLogTracker SyncLogTracker
		{
			get
			{
				if (this.TaskResult is DetailedSyncTaskResult)
				{
					return ((DetailedSyncTaskResult)this.TaskResult).SyncLogTracker;
				}
				return null;
			}
		}

		public SyncTask() : base()
		{
		}

		protected async Task<DateTime> ProcessTableAsync(IConnection connection, ISyncService syncService, Core.Model.SyncObject syncObject, SyncType syncType, DateTime? lastSyncDate)
		{
			ServiceDataAggregator aggregator;
			// An update sync fetches changes since lastSyncDate, so that date is required. An
			// initial sync ignores it.
			if (syncType == SyncType.UpdateSync && !lastSyncDate.HasValue)
			{
				throw new ArgumentNullException("lastSyncDate");
			}

			var definitions = new Core.Definitions(syncObject.Definitions);
			// Page size comes from clientpagesize, then maxcount, then 500. For example,
			// definitions with only maxcount=200 give 200.
			int pageSize = (int)(definitions.GetInteger("clientpagesize") ?? definitions.GetInteger("maxcount") ?? defaultPageSize);

			bool tableCreated = false;
			if (syncType == SyncType.InitialSync)
			{
				aggregator = await syncService.GetTableAsync(syncObject, pageSize);
			}
			else
			{
				aggregator = await syncService.GetChangesAsync(syncObject, pageSize, lastSyncDate.Value);
			}

			await aggregator.WaitForDataAsync();

			while (await aggregator.GetNextChunkAsync())
			{
				if(this.SyncLogTracker != null)
				{
					this.SyncLogTracker.UpdateRemoteChangesCounter(syncObject.TableName, aggregator.RowsReceived, aggregator.RowsTotal);
				}

				// The status shows rows received out of the total, for example "(500/1200)".
				await ApplicationManager.OSManager.RunOnMainThread(delegate
				{
					UpdateStatusText(string.Format(CoreResources.downloadingx, syncObject.TableName) + string.Format(" ({0}/{1})", aggregator.RowsReceived, aggregator.RowsTotal));
				});
				// On an initial sync, the table is dropped and recreated once, from the first
				// chunk's data. If no chunk arrives, the existing table is left as it was.
				if (syncType == SyncType.InitialSync && !tableCreated)
				{
					connection.DropTable(aggregator.Data, true);
					connection.CreateTable(aggregator.Data, false);
					tableCreated = true;
				}

				connection.SaveTable(aggregator.Data, syncType != SyncType.InitialSync);
			}

			// Deletions need exactly one primary key column. With none, the exception below is
			// thrown. With more than one, SingleOrDefault itself throws InvalidOperationException.
			if (aggregator.DeletedEntries != null && aggregator.DeletedEntries.Length > 0)
			{
				if (this.SyncLogTracker != null)
				{
					this.SyncLogTracker.UpdateRemoteDeletesCounter(syncObject.TableName, aggregator.DeletedEntries.Length);
				}

				var pkCommand = new GetPKInfoCommand(syncObject.TableName);
				var primaryKeys = pkCommand.GetPrimaryKeys(connection);
				string primaryKey = primaryKeys.SingleOrDefault();
				if (primaryKey == null)
				{
					throw new InvalidOperationException("A single primary key field is required to handle deleted entries.");
				}
				foreach (var deletedEntry in aggregator.DeletedEntries)
				{
					var deleteCommand = new DeleteRowCommand(syncObject.TableName, primaryKey);
					deleteCommand.DeleteRow(connection, deletedEntry);
				}
			}

			// The caller stores this timestamp as the table's LastSyncDate.
			return aggregator.Timestamp;
		}

		/// <summary>
		/// Each indexfields entry lists columns separated by '+'. Each column may carry a second
		/// part after ':', which is passed on to DataIndexColumn. Returns at once when no entries
		/// are defined.
		/// </summary>
		protected void CreateIndices(IConnection connection, Core.Model.SyncObject syncObject, bool recreateIndices)
		{
			var definitions = new Core.Definitions(syncObject.Definitions);
			var indices = definitions.GetArray("indexfields");
			if (indices == null || indices.Length == 0)
			{
				return;
			}

			var schemaCommand = new GetSchemaCommand(syncObject.TableName);
			var dataTable = schemaCommand.GetSchemaDataTable(connection);
			foreach (var index in indices)
			{
				var items = index.Split(new char[] { '+' });
				if (items.Length < 1)
				{
					throw new ConfigurationException(string.Format("Invalid index definition: {0} (SyncObject: {1})", index, syncObject.TableName));
				}
				// The whole entry goes into the index name. For example, entry "a+b" on table t
				// gives t_idx_a+b, with columns a and b.
				var dataIndex = new DataIndex(string.Format("{0}_idx_{1}", dataTable.TableName, index), dataTable);

				foreach (var item in items)
				{
					var columnParts = item.Split(new char[] { ':' });
					// A column part with more than one ':', such as "a:b:c", is rejected as a
					// configuration error.
					if (columnParts.Length < 1 || columnParts.Length > 2)
					{
						throw new ConfigurationException(string.Format("Invalid index definition: {0} (SyncObject: {1})", index, syncObject.TableName));
					}

					if (columnParts.Length == 1)
					{
						dataIndex.Columns.Add(new DataIndexColumn(dataTable.Columns[columnParts[0]]));
					}
					if (columnParts.Length == 2)
					{
						dataIndex.Columns.Add(new DataIndexColumn(dataTable.Columns[columnParts[0]], columnParts[1]));
					}
				}
				// When recreating, the index is dropped before it is created again.
				if (recreateIndices)
				{
					connection.DropIndex(dataIndex, true);
				}
				connection.CreateIndex(dataIndex, false);
			}
		}

		/// <summary>
		/// Retry example: when an attempt fails with a WebException, currentRetry becomes 1, the
		/// status shows 1 of 5 and the loop waits 10 seconds. The sixth such failure makes
		/// currentRetry 6, which is above 5, so that exception is rethrown. This allows at most 6
		/// attempts. Any other exception is rethrown at once. The finally block re-enables the
		/// sleep timer after every attempt, including a successful one.
		/// </summary>
		protected override sealed async Task InternalExecuteAsync()
		{
			var currentRetry = 0;
			while (true)
			{
				try
				{
					ApplicationManager.OSManager.DisableSleepTimer();
					await this.InternalExecuteSyncAsync();
					break;
				}
				catch (Exception ex)
				{
					if (ex.RemoveAggregateException() is WebException)
					{
						currentRetry = currentRetry + 1;
						if (currentRetry > maxRetries)
						{
							throw;
						}
					}
					else
					{
						throw;
					}
				}
				finally
				{
					ApplicationManager.OSManager.EnableSleepTimer();
				}
				// Reached only when the catch did not rethrow, that is, after a web error within
				// the retry limit.
				this.UpdateStatusText(string.Format(CoreResources.SyncErrorRetry, currentRetry, maxRetries));
				await Task.Delay(TimeSpan.FromSeconds(retryDelaySeconds));
			}
		}

		protected abstract Task InternalExecuteSyncAsync();
	}
}
