/*
 * Field backed by one numeric column, read as a nullable double through DataConverter.GetReal.
 * Display text is that value's ToString, or null when there is no value. Both editing paths use a
 * single NumberEditor with caption 0.
 */
using System;

using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
	/// <summary>
	/// Field which contains numeric value.
	/// </summary>
	public class NumberField : MappedField, IEditField
	{
		internal NumberField(FieldMapping fieldMapping, ViewController controller)
			: base(fieldMapping, controller)
		{
		}

		public override string GetDisplayText(DataRow row, int index)
		{
			// GetValue throws on a null row, so unlike CompositeField this display call does not
			// tolerate null.
			var value = GetValue(row);
			// double.ToString() formats with the current culture, so 2.5 may appear as "2,5".
			return value != null ? value.ToString() : null;
		}

		public double? GetValue(DataRow row)
		{
			if (row == null) {
				throw new ArgumentNullException("row");
			}
			return DataConverter.GetReal(row, GetColumnName());
		}

        #region IEditField Members
		public void Edit(DataRow row)
		{
			var editor = new NumberEditor(GetEditorCaption(0), GetColumnName(), this);
			Controller.ActionHandler.ShowController(
				new EditFieldController(
					row,
					this,
					editor,
					Controller.AppManager,
					Controller,
					this
				)
			);
		}
		/// <summary>
		/// Builds a new editor on each call, matching the one Edit shows.
		/// </summary>
		public IEditor[] GetEditorsMvvm()
		{
			return new IEditor[] {
				new NumberEditor(GetEditorCaption(0), GetColumnName(), this),
			};
		}
		#endregion
	}
}
