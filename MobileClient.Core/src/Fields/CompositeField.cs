/*
 * Supports fields whose value spans several columns. Display text and editors are built for each
 * name in ColumnNames, or from the single GetColumnName() column when that list is null or empty.
 * There are two editor paths. Edit builds editors through the virtual GetEditor, which defaults to
 * a TextEditor, and shows them in an EditFieldController. GetEditorsMvvm builds them through the
 * virtual CreateEditor, which defaults to a primitive editor. In both paths, caption i is paired
 * with the column at position i.
 */
using System.Collections.Generic;

using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
	/// <summary>
	/// Base class for complex fields which contain multiple values from different tables.
	/// </summary>
	public abstract class CompositeField : MappedField, IEditField
	{
		internal CompositeField(FieldMapping fieldMapping, ViewController controller)
			: base(fieldMapping, controller)
		{
		}

		#region Public Methods
		public override string GetDisplayText(DataRow row, int index)
		{
			// A null row yields null text instead of an exception, unlike NumberField.GetValue.
			if (row == null) {
				return null;
			}
			// The column list wins when it has entries: {"A","B"} composes from both columns,
			// while a null or empty list falls back to the one mapped column.
			if (ColumnNames != null && ColumnNames.Length > 0) {
				return ComposeDisplayText(row, ColumnNames);
			}
			return ComposeDisplayText(row, new [] { GetColumnName() });
		}

		/// <summary>
		/// Override hook for the Edit path only; GetEditorsMvvm ignores it.
		/// </summary>
		protected virtual IEditor GetEditor(string caption, string columnName)
		{
			return new TextEditor(caption, columnName, this);
		}
		protected IEditor[] GetEditors()
		{
			if (ColumnNames != null && ColumnNames.Length > 0) {
				var editors = new List<IEditor>();
				// The counter keeps captions aligned with columns, so the second column gets
				// GetEditorCaption(1).
				int i = 0;
				foreach (string columnName in ColumnNames) {
					editors.Add(GetEditor(GetEditorCaption(i), columnName));
					i++;
				}
				return editors.ToArray();
			} else {
				return new [] {
					GetEditor(GetEditorCaption(0), GetColumnName())
				};
			}
		}
		#endregion

		#region IEditField Members
		public virtual void Edit(DataRow row)
		{
			// Editors are rebuilt on every call, then the new controller is shown through the
			// owning controller's ActionHandler.
			var controller = new EditFieldController(row, this, GetEditors(), Controller.AppManager, Controller, this);
			Controller.ActionHandler.ShowController(controller);
		}
		protected IEditor CreatePrimitiveEditor(string caption, string columnName)
		{
			return Editor.CreatePrimitiveEditor(caption, columnName, this);
		}
		/// <summary>
		/// Casts the primitive editor; a mismatch throws ConfigurationException naming the actual
		/// and expected types.
		/// </summary>
		protected T CreatePrimitiveEditor<T>(string caption, string columnName)
			where T : IEditor
		{
			var editor = CreatePrimitiveEditor(caption, columnName);
			if (editor is T) {
				return (T)editor;
			} else {
				throw new ConfigurationException(string.Format("Invalid editor type: {0} (expected: {1})", editor.GetType(), typeof(T)));
			}
		}
		/// <summary>
		/// Override hook for the MVVM path; overriding GetEditor does not change what this returns.
		/// </summary>
		protected virtual IEditor CreateEditor(string caption, string columnName)
		{
			return CreatePrimitiveEditor(caption, columnName);
		}
		public IEditor[] GetEditorsMvvm()
		{
			if (ColumnNames != null && ColumnNames.Length > 0) {
				var editors = new List<IEditor>();
				for (int i = 0; i < ColumnNames.Length; i++) {
					string columnName = ColumnNames[i];
					string caption = GetEditorCaption(i);
					editors.Add(CreateEditor(caption, columnName));
				}
				return editors.ToArray();
			} else {
				return new [] {
					CreateEditor(GetEditorCaption(0), GetColumnName())
				};
			}
		}
		#endregion
	}
}
