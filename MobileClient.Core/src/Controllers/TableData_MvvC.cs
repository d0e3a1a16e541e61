/*
 * Table-side data sources. PlainTableDataCollection creates row view models on demand from a count
 * and a callback. GroupedTableDataCollection wraps observable data groups as group view models
 * tied to the source of their parent row. GroupedTableController turns each loaded table into a
 * flat array of row view models, linked to their parent rows through configured id and parent
 * columns and built on a background thread.
 */
using System;
using System.Collections.Generic;
using MobileClient.Data;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Data.Observable;
using MobileClient.Core.ViewModels;
using System.Linq;
using System.Runtime.CompilerServices;

namespace MobileClient.Core.Controllers
{
	public class PlainTableDataCollection : ViewModelCollection2<TableRowViewModel>, ITableDataCollection
	{
		
		/// <summary>
		/// Requires a controller; a null one throws after the base collection has been set up.
		/// </summary>
		public PlainTableDataCollection(TableController controller,  int count, Func<int, TableRowViewModel> createCallback):
			base(count, createCallback)
		{
			if (controller == null){
				throw new ArgumentNullException ("controller");
			}
		}
	}

	public class GroupedTableController : ListController
	{
		public Nullable<long> ColsPerPage{
			get;
			set;
		}

		internal GroupedTableController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField) : base(view, false, appManager, parentController, parentField)
		{
			// Column names from the view definitions: each row's id and the id of its parent row.
			string groupIdField = this.Definitions ["group_idfield"];
			string groupParentField = this.Definitions ["group_parentfield"];
			this.ColsPerPage = this.Definitions.GetInteger ("colsperpage");

			this.DataLoadedEvent += async (s, e) => {
				if (this.Table == null) {
					this.GroupedTableDataSource = null;
				}
				else {
					this.GroupedTableDataSource = await ApplicationManager.OSManager.Run (() => {
						Dictionary<object, GroupedTableRowViewModel> cache = new Dictionary<object, GroupedTableRowViewModel>();
						List<GroupedTableRowViewModel> rowViewModels = new List<GroupedTableRowViewModel>();
						// Runs a single pass in table order, so a parent is linked only if its row
						// came earlier; a null or not yet seen parent id leaves the row at top
						// level. Example: rows A (id 1), B (id 2, parent 1) and C (id 3, parent 4)
						// give B under A and C without a parent.
						foreach (DataRow item in this.Table.Rows) {
							GroupedTableRowViewModel parentVM = null;
							var id = item[groupIdField];
							var parentId = item[groupParentField];

							if (parentId != null && !cache.TryGetValue (parentId, out parentVM)){
								parentVM = null;
							}
							
							GroupedTableRowViewModel vm = new GroupedTableRowViewModel (this, item, parentVM);
							// A repeated id replaces the cached entry, so later children attach to
							// the last row with that id.
							cache [id] = vm;
							rowViewModels.Add (vm);
						}
						return rowViewModels.ToArray ();
					}, ThreadType.BackgroundThread);
				}
			};
		}

		private GroupedTableRowViewModel[] groupedTableDataSource;
		public const string GroupedTableDataSourceProperty = "GroupedTableDataSource";
		public GroupedTableRowViewModel[] GroupedTableDataSource {
			get { return this.groupedTableDataSource; }
			set {
				if (this.groupedTableDataSource == value) { return; }
				this.groupedTableDataSource = value;
				OnPropertyChanged (GroupedTableDataSourceProperty);
			}
		}

		public IEnumerable<Field> GetTableFields()
		{
            return this.Fields.Where(item =>
                    !(item is SubviewField) &&
                    !(item is ButtonField) &&
                    !(item is DashboardContainerField));
		}

		public long GetColumnCount()
		{
			// Total width of the table fields; for example, fields of width 2, 3 and 1 give 6.
			return this.GetTableFields().Sum(item => item.Width);
		}
	}
		
	/// <summary>
	/// This class provides us read-only collection of grouped items for table control
	/// User sees header in the first column and child items in the cells in the other columns
	/// It's not applicable to editable tables
	/// </summary>
	public class GroupedTableDataCollection : ViewModelCollection<ObservableDataGroup, TableGroupViewModel>, ITableDataCollection
	{
		/// <param name="rowSource">The source of the parent row</param>
		/// <param name="groups">Groups.</param>
		public GroupedTableDataCollection(TableController controller, DataRowSource rowSource, IList<ObservableDataGroup> groups)
			: base(groups, item => new TableGroupViewModel(controller, item, rowSource))
		{
			if (controller == null)
			{
				throw new ArgumentNullException("controller");
			}
			
			if (rowSource == null)
			{
				throw new ArgumentNullException("rowSource");
			}
			
			if (groups == null)
			{
				throw new ArgumentNullException("groups");
			}
		}
	}
}
