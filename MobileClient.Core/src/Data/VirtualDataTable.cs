/*
 * Sets up a DataTable whose rows load on demand. It reads the schema and sizes a
 * VirtualObservableDataRowCollection, either from a row count query or, with a group generator,
 * from the sum of group sizes. It then installs that collection and its groups on the table.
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
	class VirtualDataTable : DataTable
	{
		public VirtualDataTable() : base() { }
		public VirtualDataTable(string tableName) : base(tableName) { }

        public void LoadSchema(Command command, IParameterStore parameters, IConnection connection)
        {
            // A null command or connection leaves the schema unchanged.
            if (command == null || connection == null) return;

            using (var reader = command.Query(connection, parameters))
                this.LoadSchema(reader);
        }

		public void LoadVirtual(DataController controller, Command command, IParameterStore parameters, IVirtualDataGroupGenerator groupGenerator, Action<DataRow> rowCallback)
		{
			if (controller == null) throw new ArgumentNullException("controller");
			if (command == null) throw new ArgumentNullException("command");

			int count = 0;

			using (var connection = controller.CreateDataConnection())
			{
				this.LoadSchema(command, parameters, connection);

				// Without groups, the total row count comes from a count query on the same
				// connection; with groups, it starts at 0.
				if (groupGenerator == null)
				{
					var countCommand = new CountCommand(command);
					count = countCommand.GetCount(connection, parameters);
				}
			}

			var rows = new VirtualObservableDataRowCollection(this, controller, command, parameters, count, rowCallback);
			var groupCollection = (groupGenerator != null) ? new ObservableDataGroupCollection(rows, groupGenerator) : null;
			if (groupCollection != null)
			{
				// Subscribed before LoadVirtual, so every group change, including those made while
				// loading, resets the row count to the total of all groups; for example, groups of
				// 3 and 5 give 8.
				groupCollection.CollectionChanged += (s, e) =>
				{
					rows.Reset(groupCollection.Sum(item => item.Count));
				};
				groupGenerator.LoadVirtual(groupCollection, command, parameters);
			}
			this.RowsInternal = rows;
			this.Groups = groupCollection;
		}

	}
}
