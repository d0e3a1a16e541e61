/*
 * Shows a list of rows from which the user picks values for an ID editor on a parent row. The
 * selection lives in the editor: each tap reads the editor's current IDs for ParentRow, toggles or
 * replaces the tapped row's key, writes the IDs back, and then rebuilds SelectedRows by matching
 * the key column against them. Editor and ParentRow must be set before taps have any effect, and
 * EditorViewModel, when set, has its display text refreshed after each change. In single-select
 * mode a tap also navigates back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;
using MobileClient.Core.UICommands;
using MobileClient.Core.ViewModels;
using MobileClient.Core.ViewModels.Editors;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
	public class SelectionListController : SectionListControllerBase<ListItemViewModel>
	{
		internal IIDEditor Editor { get; set; }

		internal DataRow ParentRow { get; set; }

		internal IDEditorViewModel EditorViewModel { get; set; }

		public event EventHandler SelectedRow;
		public event EventHandler DeSelectedRow;

		public override bool CanAdd
		{
			get
			{
				return false;
			}
		}

		public override bool EnableSelection
		{
			get
			{
				return true;
			}
		}

		private DataRow[] selectedRows;
		public const string SelectedRowsProperty = "SelectedRows";
		public DataRow[] SelectedRows
		{
			get
			{
				return selectedRows;
			}
			private set
			{
				// Comparison is by reference, so each new array raises the notification even when
				// it holds the same rows.
				if (selectedRows == value)
					return;

				selectedRows = value;

				OnPropertyChanged(SelectedRowsProperty);
			}
		}

		/// <summary>
		/// Views of type ADVANCEDLISTEDIT are created as virtual.
		/// </summary>
		internal SelectionListController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
			: this(view, view.Type == ViewType.ADVANCEDLISTEDIT, appManager, parentController, parentField)
		{
		}

		[Obsolete]
		internal SelectionListController(MobileView view, bool isVirtual, ApplicationManager appManager, Controller parentController, Field parentField)
			: base(view, isVirtual, appManager, parentController, parentField)
		{
			// The selection starts as an empty array rather than null.
			SelectedRows = new DataRow[] { };
		}

		protected override async Task MvvmLoadData(int version)
		{
			await base.MvvmLoadData(version);

			if (MvvmLoadDataIsCanceled(version))
				return;

			// Without a table, editor or parent row the selection is cleared instead of kept from
			// an earlier load.
			if (Table == null || Editor == null || ParentRow == null)
			{
				SelectedRows = new DataRow[] { };
				return;
			}

			var ids = Editor.GetValuesMvvm(ParentRow);

			// Rows are matched by their key column value against the editor's IDs using default
			// equality.
			SelectedRows = Table.Rows.Where(item => ids.Contains(item[View.KeyColumn])).ToArray();
		}

		protected override void RowSelected(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			if (row == DataRow.Empty)
				throw new ArgumentOutOfRangeException("row");

			if (Editor == null || ParentRow == null)
				return;

			object id = row[View.KeyColumn];

			object[] ids;
			// In multi-select a tap toggles the key: IDs [1, 2] with key 2 give [1], with key 3
			// give [1, 2, 3]. Single-select replaces the IDs with the tapped key.
			if (Editor.MultiSelect)
			{
				if (Editor.GetValuesMvvm(ParentRow).Where(item => object.Equals(item, id)).FirstOrDefault() != null)
					ids = Editor.GetValuesMvvm(ParentRow).Where(item => !object.Equals(item, id)).ToArray();
				else
					ids = Editor.GetValuesMvvm(ParentRow).Where(item => !object.Equals(item, id)).Union(new[] { id }).ToArray();
			}
			else
				ids = new[] { id };

			Editor.SetValuesMvvm(ParentRow, ids);

			SelectedRows = Table.Rows.Where(item => ids.Contains(item[View.KeyColumn])).ToArray();




			if (SelectedRow != null)
				SelectedRow(this, null);

			// update view model

			if (EditorViewModel != null) EditorViewModel.UpdateSelectedDisplayText();

			// Only single-select closes the list after a tap, since one choice completes the edit.
			if (!Editor.MultiSelect)
				this.ActionHandler.GoBack();
		}

		protected override void RowLongSelected(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");
			if (row == DataRow.Empty)
				throw new ArgumentException("row");

			// A long press leaves the editor's IDs unchanged and uses the base class selection
			// handling instead.
			base.RowSelected(row);
		}

		protected override void RowUnselected(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			if (row == DataRow.Empty)
				throw new ArgumentOutOfRangeException("row");

			if (Editor == null || ParentRow == null)
				return;

			object id = row[View.KeyColumn];

			object[] ids;
			// Multi-select removes only this key, while single-select clears the value completely.
			if (Editor.MultiSelect)
				ids = Editor.GetValuesMvvm(ParentRow).Where(item => !object.Equals(item, id)).ToArray();
			else
				ids = new object[] { };

			Editor.SetValuesMvvm(ParentRow, ids);

			SelectedRows = Table.Rows.Where(item => ids.Contains(item[View.KeyColumn])).ToArray();

			if (DeSelectedRow != null)
				DeSelectedRow(this, null);

			if (EditorViewModel != null) EditorViewModel.UpdateSelectedDisplayText();
		}


		protected override ListItemViewModel CreateItem()
		{
			return new ListItemViewModel(this);
		}

		protected override void InitItem(ListItemViewModel item, DataRow row)
		{
			item.SetRow(row);
		}

		/// <summary>
		/// Requires Editor to be set.
		/// </summary>
		public bool IsMultiSelect()
		{
			return Editor.MultiSelect;
		}

		/// <summary>
		/// Returns one entry per selected row in selection order, or an empty list when there are
		/// no items; a selected row with no matching item adds a null entry.
		/// </summary>
		public List<ListItemViewModel> SelectedItems()
		{
			List<ListItemViewModel> items = new List<ListItemViewModel>();

			var itemSource = ItemsMvvm;
			if (itemSource != null)
			{
				foreach (var selectedRow in this.selectedRows)
				{
					var item = itemSource.OfType<ListItemViewModel>().Where(entry => entry.row == selectedRow).FirstOrDefault();
					items.Add(item);
				}
			}

			return items;
		}

	}
}
