/*
 * Loads a table's rows from a command on a background thread and adds each row to this collection
 * on the main thread, so the caller is not blocked. Each row goes into the collection, then into
 * the optional group collection, and is also passed to the optional callback. Failures during
 * connect, query or read go to the controller's error service.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Data;
using MobileClient.Data.Observable;
using Talnolio.Common;
using Talnolio.Common.Debugging;
using System;

namespace MobileClient.Core.Data
{
	class AsyncObservableDataRowCollection : ObservableDataRowCollection
	{
		internal DataTable ParentTable { get; private set; }

		public AsyncObservableDataRowCollection(DataTable parentTable)
			: base(parentTable)
		{
			if (parentTable == null) throw new ArgumentNullException("parentTable");

			this.ParentTable = parentTable;
		}

		/// <summary>
		/// Returns immediately; rows arrive on the main thread one by one as the reader yields
		/// them.
		/// </summary>
		public void LoadAsync(DataController controller, Command command, IParameterStore parameters, ObservableDataGroupCollection groupCollection, Action<DataRow> rowCallback)
		{
			if (controller == null) throw new ArgumentNullException("controller");
			if (command == null) throw new ArgumentNullException("command");

			ApplicationManager.OSManager.RunOnBackgroundThread(() =>
			{
				try
				{
					var stopWatch = new SPStopwatch();
					stopWatch.Start();

					using (var connection = controller.CreateDataConnection())
					{
						using (var reader = command.Query(connection, parameters))
						{
							while (reader.Read()) 
							{
								// Builds the row from the reader's current record on the
								// background thread; only the add moves to the main thread.
								var newRow = this.ParentTable.NewRow(reader);

								// The stopwatch is paused around the main thread handoff so it
								// measures reading time only.
								stopWatch.Pause();
								ApplicationManager.OSManager.RunOnMainThread(() => 
								{
									this.Add(newRow, DataRowState.Unchanged);
									if (groupCollection != null)
										groupCollection.AddRow(newRow);
								}, true);
								// Runs on the background thread, unlike the add above.
								if (rowCallback != null)
									rowCallback(newRow);
								stopWatch.Resume();
							}
						}
					}
					stopWatch.Stop();
				}
				catch (Exception ex)
				{
					// Reading stops here, and rows already added stay in the collection.
					controller.AppManager.ErrorService.HandleException(ex, true);
				}
			}, false);
		}
	}
}
