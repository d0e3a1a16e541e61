/*
 * Edits an ID field's column, translating between the stored ID text and the rows it refers to in
 * the target table. Reads go through the field's lookup (GetSelectedRow or GetSelectedRows).
 * Writes take either a picked DataRow, whose key value is converted to the column's data type, or
 * an array of keys joined with the field's separator. GetValuesController builds the selection
 * list the user picks from and points it back at this editor, so the list's choice is written
 * through SetValue or SetValuesMvvm.
 */
using System;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;
using MobileClient.Data;
using MobileClient.Core.ViewModels;

namespace MobileClient.Core.Fields.Editors
{
	public class IDEditor : Editor, IIDEditor
	{
		IDField field;

		/// <summary>
		/// Multi-selection is on exactly when the field defines an ID separator, because that
		/// separator is what lets several keys share one column value.
		/// </summary>
		public bool MultiSelect {
			get { return field.IdSeparator != null; }
		}

		#region IEditor implementation
		public IDEditor(string caption, string columnName, IDField field)
			: base(caption, columnName, field)
		{
			if (field == null)
				throw new ArgumentNullException("field");
			this.field = field;
		}

		/// <summary>
		/// Returns the first referenced row, or null when no ID in the column resolves to a row.
		/// </summary>
		public override object GetValue(DataRow row)
		{
			return field.GetSelectedRow(row);
		}

		public override void SetValue(DataRow row, object value)
		{
			// A DataRow means a pick from the selection list: the value under the field's column
			// name is taken from that row and converted to this column's type. Any other value,
			// including null, is stored as given.
			if (value is DataRow)
			{
				object selectedValue = ((DataRow)value)[field.FieldName];

				switch (ColumnDataType)
				{
					case DataType.Integer:
						base.SetValue(row, DataConverter.ToInteger(selectedValue));
						return;
					case DataType.Real:
						base.SetValue(row, DataConverter.ToReal(selectedValue));
						return;
					case DataType.Text:
						base.SetValue(row, DataConverter.ToText(selectedValue));
						return;
					// Only integer, real and text columns can hold an ID; any other column type
					// throws instead of writing.
					default:
						throw new Exception(String.Format("Invalid column data type for IDEditor: {0}", ColumnDataType));
				}
			}
			else
			{
				base.SetValue(row, value);
			}
		}
		#endregion

		/// <summary>
		/// An explicit "editview" definition is loaded by name. Otherwise the first selection-list
		/// subview whose key column matches the field name, ignoring case, is used. If neither
		/// yields a view, a ConfigurationException is thrown.
		/// </summary>
		public SelectionListController GetValuesController(DataRow row)
		{
			MobileView selectionListView = null;

			var viewName = field.Definitions["editview"];
			if (viewName != null)
			{
				// The local connection is needed only to read the view definition and is disposed
				// as soon as the view is loaded.
				using (var conn = field.Controller.AppManager.ConnectionFactory.CreateLocalConnection())
				{
					selectionListView = new GetViewCommand().GetView(conn, viewName);
				}
			}
			else
			{
				selectionListView = field.Controller.SubViews.GetSelectionListViews().Where(item => String.Equals(item.KeyColumn, field.FieldName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
			}

			if (selectionListView == null)
				throw new ConfigurationException("List edit controller not found.");

			var controller = field.Controller.AppManager.MappingFactory.CreateController<SelectionListController>(selectionListView, Field.Controller, Field);
			var viewController = field.Controller;
			controller.Editor = this;

			controller.InitMvvm(viewController.GetChildHistory(row));

			// Inside a detail controller the list's parent row is that controller's own row; in
			// any other controller it is the row being edited.
			if (field.Controller is DetailController)
				controller.ParentRow = ((DetailController)viewController).Row;
			else
				controller.ParentRow = row;

			return controller;
		}

		public DataRow GetValueMvvm(DataRow row)
		{
			return GetValue(row) as DataRow;
		}

		/// <summary>
		/// Detail view models are notified of the change only when the compatibility setting asks
		/// for it.
		/// </summary>
		public void SetValueMvvm(DataRow row, DataRow value)
		{
			SetValue(row, value);
			if (CompatibilitySettings.NotifyEditorUpdate)
			{
				DetailFieldViewModel.NotifyUpdate();
			}
		}

		/// <summary>
		/// Returns the target key of every resolved row, in the order the IDs appear in the column.
		/// IDs with no matching row are dropped.
		/// </summary>
		public object[] GetValuesMvvm(DataRow row)
		{
			return field.GetSelectedRows(row).Select(item => item[field.TargetKeyColumn]).ToArray();
		}

		/// <summary>
		/// A null or empty array clears the column. Otherwise each key is converted to text and
		/// joined, so keys 3 and 7 with separator ";" are stored as "3;7".
		/// </summary>
		public void SetValuesMvvm(DataRow row, object[] values)
		{
			if (values == null || values.Length == 0)
			{
				base.SetValue(row, null);
			}
			else
			{
				base.SetValue(row, String.Join(field.IdSeparator, values.Select(item => DataConverter.ToText(item)))) ;
			}
		}
	}
}
