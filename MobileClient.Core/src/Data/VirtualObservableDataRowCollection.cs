/*
 * Presents a query result as a fixed-size list whose rows are fetched in pages on demand. Reading
 * an index asks the page manager for the row. A missing page is filled on a background thread by a
 * chunk query, with each row added to the page on the main thread. The page's change event then
 * replaces the Empty placeholder at the matching list index. The change-tracking and value members
 * do nothing or report no rows, and the row-state Add and Insert throw.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Data;
using MobileClient.Data.Observable;
using Talnolio.Common;
using Talnolio.Common.Debugging;
using System;
using System.Linq;

namespace MobileClient.Core.Data
{
	class VirtualObservableDataRowCollection : ObservableVirtualList<DataRow>, IDataRowCollection
	{

		internal DataTable ParentTable { get; private set; }

		private DataController controller;
		private Command command;
		private IParameterStore parameters;
		private Data.DataRowPageManager pageManager = new Data.DataRowPageManager();
		private Action<DataRow> rowCallback;

		public VirtualObservableDataRowCollection(DataTable parentTable, DataController controller, Command command, IParameterStore parameters)
			: this(parentTable, controller, command, parameters, 0)
		{ }

		public VirtualObservableDataRowCollection(DataTable parentTable, DataController controller, Command command, IParameterStore parameters, int count)
			: this(parentTable, controller, command, parameters, count, null)
		{ }

		public VirtualObservableDataRowCollection(DataTable parentTable, DataController controller, Command command, IParameterStore parameters, int count, Action<DataRow> rowCallback)
			: base(count)
		{
			if (parentTable == null) throw new ArgumentNullException("parentTable");
			this.ParentTable = parentTable;
			if (controller == null) throw new ArgumentNullException("controller");
			if (command == null) throw new ArgumentNullException("command");
			
			this.controller = controller;
			this.command = command;
			this.parameters = parameters;
			this.rowCallback = rowCallback;
		}

		public void Add(DataRow item, DataRowState rowState)
		{
			throw new NotSupportedException();
		}

		public void Insert(int index, DataRow item, DataRowState rowState)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returns DataRow.Empty while the row's page is still loading; the real row replaces it
		/// later.
		/// </summary>
		protected override DataRow GetItem(int index)
		{
			var row = this.pageManager.GetRow(index, LoadPage);
			return row ?? DataRow.Empty;
		}

		private void LoadPage(DataRowPage page)
		{
			if (page == null) throw new ArgumentNullException("page");

			// Hooked before the load starts so no added row is missed. Rows whose list index is at
			// or beyond Count, such as after a smaller reset, are not placed.
			page.CollectionChanged += (s, e) =>
			{
				if (e.Action == DataNotifyCollectionChangedAction.Add)
				{
					var listIndex = page.GetListIndex(e.StartingIndex);
					if (listIndex < this.Count)
						this.ReplaceItem(DataRow.Empty, (DataRow)e.NewItem, listIndex);
				}
			};

			ApplicationManager.OSManager.RunOnBackgroundThread(() =>
			{
				try
				{
					var stopWatch = new SPStopwatch();
					stopWatch.Start();
					
					using (var connection = controller.CreateDataConnection())
					{
						// The query is built from the page index and PageSize. Rows read here map
						// through GetListIndex to list indexes from PageIndex*100 onward.
						using (var reader = new ChunkCommand(command, page.PageIndex, DataRowPageManager.PageSize).Query(connection, parameters))
						{
							while (reader.Read()) 
							{
								var newRow = this.ParentTable.NewRow(reader);

								// The stopwatch is paused around the main-thread hand-off and
								// rowCallback, which runs on this background thread, so only the
								// reading is timed.
								stopWatch.Pause();
								ApplicationManager.OSManager.RunOnMainThread(() => { page.Add(newRow); }, true);
								if (this.rowCallback != null)
									rowCallback(newRow);
								stopWatch.Resume();
							}
						}
					}
					stopWatch.Stop();
				}
				catch (Exception ex)
				{
					// Any failure in connecting, querying or reading goes to the error service;
					// rows already added stay in the page.
					controller.AppManager.ErrorService.HandleException(ex, true);
				}
			}, false);
		}

		public DataRow[] GetAddedRows()
		{
			return new DataRow[0];
		}

		public DataRow[] GetDeletedRows()
		{
			return new DataRow[0];
		}

		public DataRow[] GetModifiedRows()
		{
			return new DataRow[0];
		}

		public void SetChangesApplied(DataRow dataRow)
		{ }

		public void AddValue(object value)
		{ }

		public void RemoveValue(int index)
		{ }

		public void ClearValues()
		{ }

		public void OnValuesChanged()
		{ }
	}
}
