/*
 * Represents a column holding one or more foreign IDs that point into another table, configured
 * entirely through the mapping's definitions. The stored text is split on an optional separator,
 * and each part is looked up over a data connection to fetch the referenced row. Those rows feed
 * the display text, the IDEditor, and the action that opens a detail or create view. The owning
 * controller must be a DataController, since the lookup connection and the child history come from
 * it; the constructor rejects any other controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
	public class IDField : MappedField, IActionField, IEditField
	{
		internal string TargetTableName { get; private set; }
		internal string TargetKeyColumn { get; private set; }
		/// <summary>
		/// Null means the column holds a single ID, and it also turns off multi-selection in
		/// IDEditor.
		/// </summary>
		internal string IdSeparator { get; set; }
		/// <summary>
		/// Passed to every row lookup in GetSelectedRows.
		/// </summary>
		private bool allowMultipleIdEntries;
		private string targetColumnNames;
		private DataController dataController;
		/// <summary>
		/// When set, display text is read directly from this column of the edited row, and no
		/// lookup is performed.
		/// </summary>
		private string explicitDisplayTextColumn;

		/// <summary>
		/// Show the text in a multiline textbox.
		/// </summary>
		public bool Multiline { get; set; }

		/// <summary>
		/// Always start edit in the list, even if only one entry
		/// is available.
		/// </summary>
		public bool AlwaysEditInTable { get; private set; }

		internal IDField(FieldMapping fieldMapping, ViewController controller)
			: base(fieldMapping, controller)
		{
			TargetTableName = Definitions["table"];
			TargetKeyColumn = Definitions["keyfields"];
			IdSeparator = Definitions["idseparator"];
			allowMultipleIdEntries = Definitions.GetBoolDefault("allowmultipleidentries", false);
			AlwaysEditInTable = Definitions.GetBoolDefault("alwayseditintable", false);
			explicitDisplayTextColumn = Definitions["explicitdisplaytextcolumn"];
			if (ColumnNames != null)
			{
				targetColumnNames = String.Join(",", ColumnNames);
			}
			else
			{
				targetColumnNames = null;
			}
			// The cast yields null for any other controller type, which is reported here as a
			// configuration error instead of failing later during a lookup.
			this.dataController = this.Controller as DataController;
			if (this.dataController == null)
				throw new ConfigurationException("misuse_field_without_datacontroller");

			Multiline = Definitions.GetBoolDefault("multiline", false);
		}

		/// <summary>
		/// All four names are needed to build the ID query. A missing one is reported at the first
		/// lookup, not at construction.
		/// </summary>
		private void ValidateInformation()
		{
			if (ColumnNames == null || TargetTableName == null || TargetKeyColumn == null || FieldMapping.FieldName == null)
				throw new ConfigurationException("id_field_missing_information");
		}

		internal DataRow GetSelectedRow(DataRow row)
		{
			return GetSelectedRows(row).FirstOrDefault();
		}

		/// <summary>
		/// A null row throws. A null column value falls back to the mapping's default if that is
		/// non-empty; with neither, an empty array is returned without opening a connection.
		/// </summary>
		internal DataRow[] GetSelectedRows(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");
			ValidateInformation();
			string foreignIds = DataConverter.GetText(row, FieldMapping.FieldName);

			// Only a null value triggers the default. An empty string is kept and becomes a single
			// empty part.
			if (foreignIds == null && !String.IsNullOrEmpty(FieldMapping.Defaultvalue))
				foreignIds = FieldMapping.Defaultvalue;

			if (foreignIds == null)
				return new DataRow[0];

			string[] parts;
			// StringSplitOptions.None keeps empty parts, so "3;;7" with separator ";" yields three
			// parts with an empty middle one. Parts that find no row are skipped below, and the
			// remaining rows keep the order of the IDs.
			if (IdSeparator != null)
				parts = foreignIds.Split(new string[] { IdSeparator }, StringSplitOptions.None);
			else
				parts = new string[] { foreignIds };

			List<DataRow> rows = new List<DataRow>();
			// One connection and one command serve every part, and the connection is disposed
			// after the loop.
			using (var conn = dataController.CreateDataConnection())
			{
				var idCommand = new IDCommand(ColumnNames, TargetTableName, TargetKeyColumn, FieldMapping.FieldName);

				foreach (var part in parts)
				{
					var selectedRow = idCommand.GetRow(conn, part, allowMultipleIdEntries);
					if (selectedRow != null)
						rows.Add(selectedRow);
				}
			}

			return rows.ToArray();
		}

		#region IActionField implementation

		/// <summary>
		/// If the column already resolves to a row, opens the configured "detailview" for it.
		/// Otherwise, if "allowadd" is set, opens "editview" (falling back to "detailview") as a
		/// detail controller in new-row mode. A missing view name, or a name that loads no view,
		/// does nothing.
		/// </summary>
		public void Action(DataRow row)
		{
			if (GetSelectedRow(row) != null)
			{
				//Existing element, use detail view
				var detailViewName = Definitions["detailview"];
				if (detailViewName == null)
					return;
				dataController.ValidateActionHandler();
				MobileView detailView;
				using (var conn = Controller.CreateConfigConnection())
				{
					detailView = new GetViewCommand().GetView(conn, detailViewName);
				}
				if (detailView != null)
				{
					var detailController = ApplicationManager.Current.MappingFactory.CreateController(detailView, Controller, this);

					detailController.InitMvvm(dataController.GetChildHistory(row));
					Controller.ActionHandler.ShowController(detailController);
				}
			}
			else if (Definitions.GetBoolDefault("allowadd", false))
			{
				//No element, use create view.
				var editViewName = Definitions["editview"] ?? Definitions["detailview"];
				if (editViewName == null)
					return;
				dataController.ValidateActionHandler();
				MobileView editView;
				using (var conn = Controller.CreateConfigConnection())
				{
					editView = new GetViewCommand().GetView(conn, editViewName);
				}
				if (editView != null)
				{
					var editController = ApplicationManager.Current.MappingFactory.CreateController<DetailController>(editView, Controller, this);
					editController.ParentController = Controller as DataController;
					editController.InitMvvm(dataController.GetChildHistory(row), DetailControllerMode.NewRow, true);
					Controller.ActionHandler.ShowController(editController);
				}
			}
		}

		#endregion

		#region implemented abstract members of Field

		/// <summary>
		/// Precedence is: the explicit display column, then the looked-up rows, then the localized
		/// "defaulttext" resource when nothing resolves, else null. Each row is composed from the
		/// display columns, or from the target key column when none are configured. Rows are joined
		/// with newlines when Multiline is set and with ", " otherwise; for example, two rows
		/// composing to "A" and "B" give "A, B".
		/// </summary>
		public override string GetDisplayText(DataRow row, int index)
		{
			if (row == null)
				return null;

			if (!String.IsNullOrEmpty(explicitDisplayTextColumn)) 
			{
				return row[explicitDisplayTextColumn].ToString();
			}

			var selectedRows = GetSelectedRows(row);
			if (!selectedRows.Any())
			{
				if (Definitions["defaulttext"] != null)
					return Controller.AppManager.ResourceManager.GetText(Definitions["defaulttext"]);
				return null;
			}

			if (ColumnNames != null && ColumnNames.Length > 0)
				return String.Join(Multiline ? Environment.NewLine : ", ", selectedRows.Select(item => ComposeDisplayText(item, ColumnNames)));
			else
				return String.Join(Multiline ? Environment.NewLine : ", ", selectedRows.Select(item => ComposeDisplayText(item, new string[] { TargetKeyColumn })));
		}

		#endregion

		/// <summary>
		/// The caption comes from editor index 0. An exception while resolving or showing the list,
		/// such as the ConfigurationException raised when no list view is found, ends the edit
		/// without showing anything.
		/// </summary>
		public void Edit(DataRow row)
		{
			try
			{
				IDEditor editor = new IDEditor(GetEditorCaption(0), FieldMapping.FieldName, this);
				var listController = editor.GetValuesController(row);

				Controller.ActionHandler.ShowController(listController);
			}
			catch (Exception)
			{
			}
		}

		#region IEditField implementation

		/// <summary>
		/// Returns a single new editor each call, bound to the source column named by the mapping.
		/// </summary>
		public IEditor[] GetEditorsMvvm()
		{
			return new IEditor[] { new IDEditor(GetEditorCaption(0), FieldMapping.FieldName, this) };
		}

		#endregion
	}
}
