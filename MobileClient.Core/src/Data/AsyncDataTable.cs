/*
 * Fills a DataTable from a Command in two ways. LoadAsync reads the schema over a short-lived
 * connection and hands row loading to an AsyncObservableDataRowCollection. LoadAsync2 keeps one
 * connection and reader open, reads the schema from them, then reads rows on a background thread
 * and adds each one on the main thread. Both set Groups only when a group generator is given.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Data;
using MobileClient.Data.Observable;
using Talnolio.Common;
using Talnolio.Common.Debugging;
using System;

namespace MobileClient.Core.Data
{
	class AsyncDataTable : DataTable
	{
		public AsyncDataTable()
			: base()
		{
		}

		public AsyncDataTable(string tableName)
			: base(tableName)
		{
		}

		/// <summary>
		/// Returns without effect when command or connection is null. The reader is disposed as
		/// soon as the schema has been read, and the connection stays with the caller.
		/// </summary>
		public void LoadSchema(Command command, IParameterStore parameters, IConnection connection)
		{
			if (command == null || connection == null) return;

			using (var reader = command.Query(connection, parameters))
				this.LoadSchema(reader);
		}

		public void LoadAsync(DataController controller, Command command, IParameterStore parameters, IDataGroupGenerator groupGenerator, Action<DataRow> rowCallback)
		{
			if (controller == null) throw new ArgumentNullException("controller");
			if (command == null) throw new ArgumentNullException("command");

			// This connection serves only the schema read and is disposed before any rows are
			// requested.
			using (var connection = controller.CreateDataConnection())
			{
				this.LoadSchema(command, parameters, connection);
			}

			var rows = new AsyncObservableDataRowCollection(this);
			var groupCollection = (groupGenerator != null) ? new ObservableDataGroupCollection(rows, groupGenerator) : null;
			rows.LoadAsync(controller, command, parameters, groupCollection, rowCallback);
			
			// The new row collection and groups replace the table's own only after the load has
			// been started.
			this.RowsInternal = rows;
			this.Groups = groupCollection;
		}

		public void LoadAsync2(DataController controller, Command command, IParameterStore parameters, IDataGroupGenerator groupGenerator, Action<DataRow> rowCallback, Action completedCallback)
		{
			if (controller == null) throw new ArgumentNullException("controller");
			if (command == null) throw new ArgumentNullException("command");

			// Declared outside the try so the catch can dispose whichever of them was created
			// before a failure.
			IConnection connection = null;
			IDataReader dataReader = null;
			try
			{
				connection = controller.CreateDataConnection();
				dataReader = command.Query(connection, parameters);
				this.LoadSchema(dataReader);

				var groupCollection = (groupGenerator != null) ? new ObservableDataGroupCollection(this.Rows, groupGenerator) : null;
				this.Groups = groupCollection;
				
				// From here the background work owns the reader and connection. It disposes them
				// in its finally, after the last row or on a read error, then calls
				// completedCallback on that thread.
				ApplicationManager.OSManager.RunOnBackgroundThread(() =>
				{
					try
					{
						while (dataReader.Read())
						{
							var newRow = this.NewRow(dataReader);
							// Each row is added to RowsInternal, to its group and to the callback
							// on the main thread, while reading goes on in the background.
							ApplicationManager.OSManager.RunOnMainThread(() =>
							{
								this.RowsInternal.Add(newRow);
								if (groupCollection != null)
									groupCollection.AddRow(newRow);
								if (rowCallback != null)
									rowCallback(newRow);
							}, false);
						}
					}
					finally
					{
						dataReader.Dispose();
						connection.Dispose();
						if (completedCallback != null)
							completedCallback();
					}
				}, false);

			}
			catch (Exception)
			{
				if (dataReader != null)
					dataReader.Dispose();
				if (connection != null)
					connection.Dispose();
				throw;
			}
		}
	}
}
