/*
 * Edits one numeric value in a data row. Caption is read from the field's caption column, and
 * Number is loaded through a NumberEditor bound to the field's number column. A PropertyChanged
 * handler writes every later change of Number back into the row, and reports failures to the
 * application's error service instead of throwing them.
 */
using System;

using MobileClient.Data;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.ViewModels.Mvvm;

namespace MobileClient.Core.ViewModels
{
	public class VelvodorProceduresItemViewModel : MvvmViewModelBase
	{
		#region Public properties.

		public ViewController Controller { get; private set; }

		public const string CaptionProperty = "Caption";
		readonly PropertyStore<string> caption = new PropertyStore<string>(CaptionProperty);
		public string Caption
		{
			get { return GetValue(caption); }
			private set { SetValue(caption, value); }
		}

		public const string NumberProperty = "Number";
		readonly PropertyStore<double?> number = new PropertyStore<double?>(NumberProperty);
		public double? Number
		{
			get { return GetValue(number); }
			set { SetValue(number, value); }
		}

		#endregion

		#region Fields.

		readonly DataRow row;
		readonly INumberEditor numberEditor;

		#endregion

		#region Constructors.

		public VelvodorProceduresItemViewModel(VelvodorProceduresItemField field, DataRow row)
		{
			if (field == null)
				throw new ArgumentNullException("field");
			if (row == null)
				throw new ArgumentNullException("row");
			// The Empty sentinel is rejected as out of range, because values are read from and
			// written to this row.
			if (row == DataRow.Empty)
				throw new ArgumentOutOfRangeException("row");

			Controller = field.Controller;

			this.row = row;

			if (field.CaptionField != null)
				Caption = DataConverter.GetText(row, field.CaptionField);
			if (field.NumberField != null)
			{
				// The editor is given Caption, so the caption must be read first. When NumberField
				// is null, no editor is created and Number stays null.
				numberEditor = new NumberEditor(Caption, field.NumberField, field);
				Number = numberEditor.GetValueMvvm(row);
			}

			// The handler is attached after the initial Number assignment, so loading the value
			// does not write it straight back. Only changes made afterwards, for example through
			// the public setter, reach the row.
			PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == NumberProperty)
				{
					try
					{
						numberEditor.SetValueMvvm(row, Number);
					}
					catch (Exception ex)
					{
						Controller.AppManager.ErrorService.HandleException(ex, true);
					}
				}
			};
		}

		#endregion
	}
}
