/*
 * Builds two indexes on every column of every table the current application syncs: a plain
 * ascending one and a case-insensitive one. It reads the sync objects from the global database and
 * closes that connection. Then, on the application's own local connection, it reads each table's
 * schema and runs CREATE INDEX IF NOT EXISTS for each column, showing "table.column" as status
 * text. A rerun adds nothing for indexes that already exist.
 */
using System;
using System.Threading.Tasks;
using MobileClient.Core.Connections;
using MobileClient.Core.Commands;
using MobileClient.Core.Commands.Global;
using MobileClient.Data;

namespace MobileClient.Core.Tasks
{
	public class CreateIndicesTask : MobileTask
	{
		private ApplicationManager appManager;

		public override string Title
		{
			get
			{
				return "Create indices";
			}
		}

		/// <summary>
		/// Only status text is reported; there is no progress fraction for this task.
		/// </summary>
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
				return true;
			}
		}

		public CreateIndicesTask(ApplicationManager appManager)
		{
			if (appManager == null)
			{
				throw new ArgumentNullException("appManager");
			}
			this.appManager = appManager;
		}

		protected override async Task InternalExecuteAsync()
		{
			var app = this.appManager.Application;
			MobileClient.Core.Model.SyncObject[] syncObjects;
			using (var globalConnection = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
			{
				var syncObjectsCommand = new GetSyncObjectsCommand();
				syncObjects = syncObjectsCommand.GetSyncObjects(globalConnection, app.ID);
			}

			using (var connection = this.appManager.ConnectionFactory.CreateLocalConnection())
			{
				foreach (var syncObject in syncObjects)
				{
					var schemaCommand = new GetSchemaCommand(syncObject.TableName);
					foreach (DataColumn col in schemaCommand.GetSchemaDataTable(connection).Columns)
					{
						UpdateStatusText(string.Format("Processing {0}.{1}", syncObject.TableName, col.ColumnName));
						// The name pattern "<table>_debug_idx_<column>" is fixed, so a second run
						// finds the index and IF NOT EXISTS skips it. For example, table contact
						// and column slastname give contact_debug_idx_slastname.
						var sql = string.Format("CREATE INDEX IF NOT EXISTS '{0}_debug_idx_{1}' ON '{0}' ({1} ASC)", syncObject.TableName, col.ColumnName);
						connection.Execute(sql, null);
						// This second index uses COLLATE nocase, so comparisons made under that
						// collation can also use an index.
						sql = string.Format("CREATE INDEX IF NOT EXISTS '{0}_debug_idx_{1}_nocase' ON '{0}' ({1} COLLATE nocase ASC)", syncObject.TableName, col.ColumnName);
						connection.Execute(sql, null);
					}
				}
				UpdateStatusText(string.Format("Done"));
			}
		}
	}
}
