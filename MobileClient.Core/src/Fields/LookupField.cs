/*
 * Shows a column whose value is one or more lookup IDs, translating each one into a configured
 * lookup value read over the controller's config connection. The stored text is split on an
 * optional "lookupseparator", and each part is resolved against the lookup list named by
 * "lookupid". The resulting values are joined for display or handed to LookupEditor for editing.
 * When no part resolves, the display falls back to the raw column value.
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
	public class LookupField : LinkedField, IEditField
	{
		internal string LookupId { get; private set; }
		/// <summary>
		/// Null means the column holds a single ID, which is looked up as one part.
		/// </summary>
		internal string LookupSeparator { get; private set; }

		public bool Multiline { get; private set; }

		internal LookupField(FieldMapping fieldMapping, ViewController controller)
			: base(fieldMapping, controller)
		{
			LookupId = Definitions["lookupid"];
			LookupSeparator = Definitions["lookupseparator"];
			Multiline = Definitions.GetBoolDefault("multiline", false);
		}

		internal LookupValue GetSelectedValue(DataRow row)
		{
			return GetSelectedValues(row).FirstOrDefault();
		}

		/// <summary>
		/// Uses the same rules as IDField.GetSelectedRows. A null row throws, a null column falls
		/// back to a non-empty default, and parts with no lookup entry are dropped. The difference
		/// is that IDs are resolved against a lookup list rather than a table.
		/// </summary>
		internal LookupValue[] GetSelectedValues(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");
			string ids = DataConverter.GetText(row, FieldMapping.FieldName);
			if (ids == null && !String.IsNullOrEmpty(FieldMapping.Defaultvalue))
				ids = FieldMapping.Defaultvalue;
			if (ids == null)
				return new LookupValue[0];

			string[] parts;
			if (LookupSeparator != null)
				parts = ids.Split(new string[] { LookupSeparator }, StringSplitOptions.None);
			else
				parts = new string[] { ids };

			List<LookupValue> values = new List<LookupValue>();
			using (var conn = Controller.CreateConfigConnection())
			{
				var lookupCommand = new LookupCommand();

				foreach (var part in parts)
				{
					var lookupValue = lookupCommand.GetLookupValue(conn, LookupId, part);
					if (lookupValue != null)
						values.Add(lookupValue);
				}
			}

			return values.ToArray();
		}


		#region implemented abstract members of Field

		/// <summary>
		/// Only tests that the column, or its default, holds a non-empty ID, without resolving it.
		/// An ID with no lookup entry still counts as text, which matches GetDisplayText showing
		/// the raw value in that case.
		/// </summary>
		public override bool HasDisplayText(DataRow row, int index)
		{
			string id = DataConverter.GetText(row, FieldMapping.FieldName);
			if (id == null && !String.IsNullOrEmpty(FieldMapping.Defaultvalue))
				id = FieldMapping.Defaultvalue;
			return !string.IsNullOrEmpty(id);
		}

		/// <summary>
		/// The configuration check runs only for a non-null row. For example, IDs "1,2" with
		/// separator "," that resolve to "Yes" and "No" display as "Yes, No".
		/// </summary>
		public override string GetDisplayText(DataRow row, int index)
		{
			if (row == null)
				return null;

			if (LookupId == null || FieldMapping.FieldName == null)
				throw new ConfigurationException("lookup_field_missing_information");

			var selectedValues = GetSelectedValues(row);
			if (selectedValues.Any()) {
				return String.Join(Multiline ? Environment.NewLine : ", ", selectedValues.Select(item => item.Value));
			}

			// Reached only when nothing resolved, so the raw ID is shown instead of leaving the
			// field blank.
			object value = row[FieldMapping.FieldName];

			if (value != null)
				return value.ToString();
			return null;
		}

		#endregion

		/// <summary>
		/// Exceptions from building the list, such as a missing list view, propagate to the caller,
		/// unlike in IDField.Edit.
		/// </summary>
		public void Edit(DataRow row)
		{
			var selectionListController = new LookupEditor(GetEditorCaption(0), FieldMapping.FieldName, this).GetValuesController(row);

			Controller.ActionHandler.ShowController(selectionListController);
		}

		#region IEditField implementation

		public IEditor[] GetEditorsMvvm()
		{
			return new IEditor[] { new LookupEditor(GetEditorCaption(0), FieldMapping.FieldName, this) };
		}

		#endregion
	}
}
